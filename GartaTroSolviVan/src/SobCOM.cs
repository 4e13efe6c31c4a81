/*
 * Creates a bank holding and its first administrator through a SERVERSOBLib.SOB COM object. The
 * constructor sets up that object with the e-mail as user name and the data source from dsnFi,
 * then splits the e-mail into first and last name. createHolding reads admin credentials from the
 * registry, creates the entity and then creates an administrator tied to the returned id. That id
 * is also the return value.
 */
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Text;

namespace GartaTro.SolviVan
{
    public class SobCOM
    {
        private SERVERSOBLib.SOB _sob = null;
        private string _connectionString = null;
        private string _emailAddress = null;
        private string _userName = null;
        private string _userFirstName = null;
        private string _duplicata = null;
        private string _countryCode = null;

        /// <summary>
        /// Numbering starts at 1, so BANQUE_HOLDING is 2 when cast to uint for CreateEntite.
        /// </summary>
        private enum EntityType { INSTITUTION_FINANCIERE = 1, BANQUE_HOLDING, FILIALE, ENTREPRISE, SAAS };
        private const string UMAPI_ADMIN_LOGIN = "Umapi Admin Login";
        private const string UMAPI_ADMIN_PASSWORD = "Umapi Admin Password";
        private const int TypeAutreIdentifiant_AUTRE = 11;
        
        public SobCOM(string emailAddress, string dsnFi)
        {
            Initialize(emailAddress, dsnFi);
        }

        private void Initialize(string emailAddress, string dsnFi)
        {
            _sob = new SERVERSOBLib.SOB();
            _sob.IsSBO = 1;/// Version Individuelle
            // A null emailAddress makes the Split below throw, so the constructor fails before
            // dsnFi is stored.
            _sob.UserName = _emailAddress = emailAddress;

            var emailParts = _emailAddress.Split(new char[] { '@' });
            if (emailParts.Length > 0)
            {
                try
                {
                    // For "jean.dupont@x" this gives first name "jean" and name "dupont"; for
                    // "admin@x" names[1] throws and the catch sets both to "admin".
                    var names = emailParts[0].Split(new char[] { '.' });
                    if (names.Length > 0)
                    {
                        _userFirstName = names[0];
                        _userName = names[1];
                    }
                    else
                    {
                        _userFirstName = _userName = emailParts[0];
                    }
                }
                catch { _userFirstName = _userName = emailParts[0]; }
            }

            // With the code fixed to "FR" here, GetLcId always returns "1036".
            _countryCode = "FR";
            _duplicata = "";
            _sob.DsnFiType = 1;
            _sob.DsnFi = _connectionString = dsnFi;
        }

        private string GetLcId()
        {
            string lcid = "1036";

            if (_countryCode == "FR")
                lcid = "1036";
            else if (_countryCode == "ES")
                lcid = "1034";
            else if (_countryCode == "US")
                lcid = "1033";

            return lcid;
        }

        /// <summary>
        /// Builds an ODBC timestamp escape from local time in invariant culture, so the format does
        /// not depend on the machine's regional settings.
        /// </summary>
        private string DateTimeNowToSQL()
        {
            var s = new StringBuilder();
            s.AppendFormat("{{ts '{0}'}}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            return s.ToString();
        }

        public string createHolding(string octaveid, OctaveInfo info)
        {
            string Login = "";
            string Pwd = "";

            // _duplicata is empty after Initialize, so the key read is
            // SOFTWARE\RALDEVIO\SMP_P5\Web under HKLM.
            string RegSubKey = @"SOFTWARE\RALDEVIO\SMP_P5\";
            if (!string.IsNullOrEmpty(_duplicata))
            {
                RegSubKey += _duplicata + "\\Web";
            }
            else
            {
                RegSubKey += "Web";
            }
            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(RegSubKey))
            {
                if (regKey != null)
                {
                    // A missing value yields null rather than an exception; only a missing key
                    // aborts.
                    Login = (string)regKey.GetValue(UMAPI_ADMIN_LOGIN);
                    Pwd = (string)regKey.GetValue(UMAPI_ADMIN_PASSWORD);
                }
                else
                {
                    throw new Exception("invalid installation (UMAPI)");
                }
            }

            // Falls back to the holding id when no company name is known.
            var name = string.IsNullOrEmpty(info.RaisonSociale) ? octaveid : info.RaisonSociale;
            // The EbicsTS flag sets both this option and the "2"/"1" argument passed to
            // CreateEntite.
            _sob.IsSBOTSOption = (info.EbicsTS) ? 1 : 0;
            var id = _sob.CreateEntite(octaveid, (uint)EntityType.BANQUE_HOLDING, name, "", 0, "", info.Adresse1, info.Adresse2, info.Adresse3, info.CodePostal, "", info.Ville, info.Pays, _countryCode, (info.EbicsTS) ? "2" : "1", DateTimeNowToSQL());

            // Must follow CreateEntite because it needs the new entity id; login is upper-cased
            // and e-mail lower-cased.
            _sob.CreateSBOAdministrator(id, _userName.ToUpper(), _userFirstName, _emailAddress.ToLower(), "", "1", GetLcId(), "0", DateTimeNowToSQL(), Login, Pwd);

            return id;
        }
    }
}
