/*
 * Supplies licences from a type-keyed table of QJE objects that RegisterLicense fills. At runtime
 * GetLicense returns a licence only for registered types and saves the chosen key into the licence
 * context. In any other usage mode it takes the key from the context's saved key. Failing that, it
 * searches every registered assembly's ".licenses" resources and copies the key found into the
 * registered QJE. Any exception inside GetLicense leads to a null result, whatever allowExceptions
 * says.
 */
namespace A
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    [ComVisible(false)]
    internal class ProtectedLicenseProvider : LicenseProvider
    {
        // Fields
        internal static Hashtable licenses = new Hashtable();
        internal static ArrayList assemblies = new ArrayList();

        // Methods
        public static void RegisterAssembly(Assembly assembly)
        {
            assemblies.Add(assembly);
        }

        public static void RegisterLicense(Type type, QJE data)
        {
            licenses[type] = data;
        }

        public static QJE GetLicenseData(Type type) =>
            licenses[type] as QJE;

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            try
            {
                QJE data = null;
                data = licenses[type] as QJE;
                if (context.UsageMode == LicenseUsageMode.Runtime)
                {
                    if (data == null)
                    {
                        return null;
                    }
                    // An empty HB makes the code call U on the data before the key is chosen.
                    if (CommonUtilities.IsNullOrEmptyString(data.HB))
                    {
                        data.U();
                    }
                    // KC picks which value is saved as the key: the result of bqa, or HB itself.
                    string key = data.KC ? data.bqa() : data.HB;
                    context.SetSavedLicenseKey(type, key);
                    return new ProtectedLicense(data);
                }
                string savedLicenseKey = context.GetSavedLicenseKey(type, null);
                if (!CommonUtilities.IsNullOrEmptyString(savedLicenseKey))
                {
                    data.HB = savedLicenseKey;
                }
                else
                {
                    foreach (Assembly assembly in assemblies)
                    {
                        string[] resourceNames = assembly.GetManifestResourceNames();
                        for (int i = 0; i < resourceNames.Length; i++)
                        {
                            string resourceName = resourceNames[i];
                            if (resourceName.EndsWith(".licenses"))
                            {
                                Stream resourceStream = assembly.GetManifestResourceStream(resourceName);
                                if (resourceStream != null)
                                {
                                    IFormatter formatter = new BinaryFormatter();
                                    // Each resource is read as an object array whose second entry
                                    // is a Hashtable mapping type names to keys. A later matching
                                    // resource overwrites the HB set by an earlier one.
                                    object[] entries = formatter.Deserialize(resourceStream) as object[];
                                    resourceStream.Close();
                                    if (entries != null)
                                    {
                                        Hashtable keys = (Hashtable) entries[1];
                                        savedLicenseKey = keys[type.ToString()] as string;
                                        if (!CommonUtilities.IsNullOrEmptyString(savedLicenseKey))
                                        {
                                            data.HB = savedLicenseKey;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return new ProtectedLicense(data);
            }
            catch
            {
            }
            return null;
        }
    }
}
