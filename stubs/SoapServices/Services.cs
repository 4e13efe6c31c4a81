// Stand-in for the customer (ISMTiers) and commerce (ISMCommerce) SOAP services: their contracts cut down to the
// operations OctaveInfo calls (same names, namespace and actions as the generated clients), answered from Data.
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using GartaTro.SolviVan.MTiersSoap;
using MPiece = GartaTro.SolviVan.MCommerceSoap.MPiece;
using TypePieceEntity = GartaTro.SolviVan.MCommerceSoap.TypePieceEntity;
using CommerceTiers = GartaTro.SolviVan.MCommerceSoap.MTiers;
using MTiers = GartaTro.SolviVan.MTiersSoap.MTiers;

namespace SoapServices
{
    /// <summary>
    /// Answers the customer and commerce operations from one shared Data loaded from the XML file.
    /// Accounts are found by code, by serial number or by pivot id, and invoices by number; each is
    /// turned into the generated client types, and the operation gives null when nothing matches.
    /// Both services run as single instances that take concurrent calls. Product lines get 0 or
    /// false for missing attributes before the Filter picks the ones returned, and an empty pick
    /// also gives null. The ask flags and maintenancePivotId are not read, except FillTiersPayeur,
    /// which adds the paying party.
    /// </summary>
    [ServiceContract(Name = "ISMTiers", Namespace = "http://tempuri.org/")]
    public interface ITiersService
    {
        [OperationContract]
        MTiers GetTiersByTiersCodeTiers(string code, TypeTiersEntity ask);

        [OperationContract]
        MTiers GetTiersByNumeroSerie(string serial, TypeTiersEntity ask);

        [OperationContract]
        MParc GetParcByTiersDetenteurPivotIdFilterX(long pivotid, TypeLigneParcEntity ask, string morefilter, string maintenancePivotId);
    }

    [ServiceContract(Name = "ISMCommerce", Namespace = "http://tempuri.org/")]
    public interface ICommerceService
    {
        [OperationContract]
        MPiece GetPieceByNumPiece(string numpiece, TypePieceEntity ask);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TiersService : ITiersService
    {
        private readonly Data _data;

        public TiersService(Data data)
        {
            _data = data;
        }

        public MTiers GetTiersByTiersCodeTiers(string code, TypeTiersEntity ask)
        {
            return ToTiers(_data.Tiers.FirstOrDefault(t => (string)t.Attribute("CodeTiers") == code));
        }

        public MTiers GetTiersByNumeroSerie(string serial, TypeTiersEntity ask)
        {
            return ToTiers(_data.Tiers.FirstOrDefault(t => t.Elements("serie").Any(s => s.Value == serial)));
        }

        /// <summary>The account's product lines that meet the filter, or null when none does.</summary>
        public MParc GetParcByTiersDetenteurPivotIdFilterX(long pivotid, TypeLigneParcEntity ask, string morefilter, string maintenancePivotId)
        {
            var tiers = _data.Tiers.FirstOrDefault(t => (long)t.Attribute("PivotId") == pivotid);
            if (tiers == null)
                return null;
            var filter = new Filter(morefilter);
            var lignes = new MLignesParcs();
            lignes.AddRange(tiers.Elements("ligne").Select(l => ToLigne(l, pivotid)).Where(filter.Matches));
            return lignes.Count == 0 ? null : new MParc { Lignes = lignes };
        }

        private static MTiers ToTiers(XElement t)
        {
            if (t == null)
                return null;
            return new MTiers { CodeTiers = (string)t.Attribute("CodeTiers"), RaisonSociale = (string)t.Attribute("RaisonSociale"), PivotId = (long)t.Attribute("PivotId") };
        }

        private static MLigneParc ToLigne(XElement l, long detenteur)
        {
            return new MLigneParc
            {
                PivotId = (long?)l.Attribute("PivotId") ?? 0,
                IsDeleted = (bool?)l.Attribute("isdeleted") ?? false,
                Header = new ParcHeader { CameleonReferenceProduit = (string)l.Attribute("HeaderCameleonReferenceProduit"), TiersDetenteurPivot_PivotId = detenteur },
                Finance = new ParcFinance { FacturePivotId = (long?)l.Attribute("FinanceFacture_PivotId") ?? 0, StatutPaiement = (StatutPaiementParc)((int?)l.Attribute("FinanceStatutPaiement") ?? 0) },
                CycleDeVie = new ParcLifeTime { Etat = (LifeTimeEtat)((int?)l.Attribute("LifeTimeEtat") ?? 0) },
            };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CommerceService : ICommerceService
    {
        private readonly Data _data;

        public CommerceService(Data data)
        {
            _data = data;
        }

        /// <summary>The invoice with its billed party; the paying party only when FillTiersPayeur is asked.</summary>
        public MPiece GetPieceByNumPiece(string numpiece, TypePieceEntity ask)
        {
            var p = _data.Pieces.FirstOrDefault(e => (string)e.Attribute("NumPiece") == numpiece);
            if (p == null)
                return null;
            var piece = new MPiece
            {
                NumPiece = numpiece,
                PivotId = (long)p.Attribute("PivotId"),
                LigneAdresse1 = (string)p.Attribute("LigneAdresse1"),
                LigneAdresse2 = (string)p.Attribute("LigneAdresse2"),
                LigneAdresse3 = (string)p.Attribute("LigneAdresse3"),
                CodePostal = (string)p.Attribute("CodePostal"),
                Ville = (string)p.Attribute("Ville"),
                Pays = (string)p.Attribute("Pays"),
                TiersFacture = Party(p, "TiersFacture"),
            };
            if ((ask & TypePieceEntity.FillTiersPayeur) != 0)
                piece.TiersPayeur = Party(p, "TiersPayeur");
            return piece;
        }

        private static CommerceTiers Party(XElement p, string name)
        {
            string code = (string)p.Attribute(name);
            return string.IsNullOrEmpty(code) ? null : new CommerceTiers { CodeTiers = code };
        }
    }
}
