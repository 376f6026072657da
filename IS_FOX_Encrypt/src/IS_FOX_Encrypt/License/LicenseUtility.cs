/*
 * Parses semicolon-separated key=value pairs into a dictionary; for example "a=1;b=2" gives a→1
 * and b→2. A pair without '=' or a repeated key throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElreBex.Encrypt.Logic.Model;

namespace IS_FOX_Encrypt.License
{
    public static class LicenseUtility
    {
        public static Dictionary<string, string> ConvertUserDataToDictionary(string userData)
        {
            return userData
                .Split(';')
                .Select(part => part.Split('='))
                .ToDictionary(split => split[0], split => split[1]);
        }
    }
}
