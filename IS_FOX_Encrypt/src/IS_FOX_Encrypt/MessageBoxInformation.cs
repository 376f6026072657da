namespace IS_FOX_Encrypt
{
    using System;
    using ElreBex.Encrypt.Logic.Shared;

    /// <summary>
    /// The general text that error boxes put in front of an exception's message.
    /// </summary>
    public static class MessageBoxInformation
    {
        public static string StringAtMessage()
        {
            return ResourceHelper.GetResourceValue("OperationNotCompleted") + Environment.NewLine;
        }
    }
}
