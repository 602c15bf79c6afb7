using System;
using System.Configuration;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace DrareDor
{
    /// <summary>
    /// Licence check. The appSettings key "license" holds yyyyMMdd-check, where check is the
    /// lower-case hex MD5 of yyyyMMdd plus the upper-case machine name; 99999999 never expires.
    /// </summary>
    public class Validate
    {
        // Days left on the licence: 9999 = never expires, -10000 = missing, malformed or not genuine.
        public int expireDate()
        {
            string license = ConfigurationManager.AppSettings["license"];
            if (license == null || license.Length != 41 || license[8] != '-') { return -10000; }

            string datePart = license.Substring(0, 8);
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(datePart + Environment.MachineName.ToUpper()));
            string check = BitConverter.ToString(hash).Replace("-", "").ToLower();
            if (license.Substring(9) != check) { return -10000; }

            if (datePart == "99999999") { return 9999; }

            DateTime expiry;
            if (!DateTime.TryParseExact(datePart, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry)) { return -10000; }
            return (expiry - DateTime.Now.Date).Days;
        }
    }
}
