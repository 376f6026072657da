namespace ElreBex
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public static class CollectionExtension
    {
        /// <summary>
        /// Adds the value unless the list holds it already (case is ignored).
        /// </summary>
        public static void AddIfNotExists(this List<string> list, string value)
        {
            if (!list.Exists(item => StringComparer.OrdinalIgnoreCase.Equals(item, value)))
                list.Add(value);
        }

        /// <summary>
        /// Joins the items for display, one per line.
        /// </summary>
        public static string Implode(this IEnumerable<string> items)
        {
            return items.Implode(1);
        }

        /// <summary>
        /// Joins the items for display: itemsPerLine items per line, separated by ", ".
        /// </summary>
        public static string Implode(this IEnumerable<string> items, int itemsPerLine)
        {
            var text = new StringBuilder();
            int count = 0;
            foreach (string item in items)
            {
                if (count > 0)
                    text.Append(count % itemsPerLine == 0 ? Environment.NewLine : ", ");
                text.Append(item);
                count++;
            }
            return text.ToString();
        }
    }
}
