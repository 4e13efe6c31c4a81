// Plain stand-in for SERVERSOBLib.SOB, the COM object of the product's back-office server (not rebuilt here).
// It holds the members SobCOM calls and keeps what was created in memory, in the process.
using System.Collections.Generic;

namespace SERVERSOBLib
{
    public class SOB
    {
        /// <summary>Entities created, by id: their code and name.</summary>
        public static readonly Dictionary<string, string[]> Entities = new Dictionary<string, string[]>();
        /// <summary>Administrators created: entity id, name, first name, e-mail and the administrator login used.</summary>
        public static readonly List<string[]> Administrators = new List<string[]>();

        public int IsSBO { get; set; }
        public int IsSBOTSOption { get; set; }
        public string UserName { get; set; }
        public int DsnFiType { get; set; }
        public string DsnFi { get; set; }

        public string CreateEntite(string code, uint type, string name, string name2, int parent, string siret,
            string address1, string address2, string address3, string postCode, string cedex, string city,
            string country, string countryCode, string option, string creationDate)
        {
            lock (Entities)
            {
                string id = (Entities.Count + 1).ToString();
                Entities.Add(id, new[] { code, name });
                return id;
            }
        }

        public void CreateSBOAdministrator(string entityId, string name, string firstName, string email, string phone,
            string profile, string lcid, string locked, string creationDate, string adminLogin, string adminPassword)
        {
            lock (Administrators)
                Administrators.Add(new[] { entityId, name, firstName, email, adminLogin });
        }
    }
}
