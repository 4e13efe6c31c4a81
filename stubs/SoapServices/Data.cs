// Stand-in for the customer and commerce services' data: one XML file of accounts (<tiers CodeTiers PivotId
// RaisonSociale> with their <serie> serial numbers and <ligne> product lines, whose attributes are named as the
// filter fields: HeaderCameleonReferenceProduit, isdeleted, FinanceFacture_PivotId, FinanceStatutPaiement,
// LifeTimeEtat) and invoices (<piece NumPiece PivotId TiersFacture TiersPayeur LigneAdresse1..3 CodePostal Ville Pays>).
// Filter evaluates the filter text of GetParcByTiersDetenteurPivotIdFilterX on a product line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using GartaTro.SolviVan.MTiersSoap;

namespace SoapServices
{
    public class Data
    {
        public readonly List<XElement> Tiers;
        public readonly List<XElement> Pieces;

        public Data(string file)
        {
            var root = XDocument.Load(file).Root;
            Tiers = root.Elements("tiers").ToList();
            Pieces = root.Elements("piece").ToList();
        }
    }

    /// <summary>
    /// A filter such as ((HeaderCameleonReferenceProduit="A" or HeaderCameleonReferenceProduit="B") and isdeleted=false):
    /// field = value terms joined by and/or (and binds tighter) with parentheses; values compare as text, ignoring case.
    /// </summary>
    public class Filter
    {
        private readonly List<string> _tokens;
        private int _pos;
        private MLigneParc _ligne;

        public Filter(string text)
        {
            _tokens = Regex.Matches(text ?? "", "\\(|\\)|=|\"[^\"]*\"|[^\\s()=\"]+").Cast<Match>().Select(m => m.Value).ToList();
        }

        public bool Matches(MLigneParc ligne)
        {
            if (_tokens.Count == 0)
                return true;
            _ligne = ligne;
            _pos = 0;
            bool result = Or();
            if (_pos != _tokens.Count)
                throw new FormatException("unexpected '" + _tokens[_pos] + "' in the filter");
            return result;
        }

        private string Next()
        {
            if (_pos >= _tokens.Count)
                throw new FormatException("the filter ends too early");
            return _tokens[_pos++];
        }

        private bool Peek(string word)
        {
            return _pos < _tokens.Count && string.Equals(_tokens[_pos], word, StringComparison.OrdinalIgnoreCase);
        }

        private bool Or()
        {
            bool result = And();
            while (Peek("or"))
            {
                _pos++;
                result |= And();
            }
            return result;
        }

        private bool And()
        {
            bool result = Term();
            while (Peek("and"))
            {
                _pos++;
                result &= Term();
            }
            return result;
        }

        private bool Term()
        {
            string token = Next();
            if (token == "(")
            {
                bool result = Or();
                if (Next() != ")")
                    throw new FormatException("')' expected in the filter");
                return result;
            }
            if (Next() != "=")
                throw new FormatException("'=' expected after " + token);
            return string.Equals(Field(token), Next().Trim('"'), StringComparison.OrdinalIgnoreCase);
        }

        private string Field(string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "headercameleonreferenceproduit": return _ligne.Header?.CameleonReferenceProduit;
                case "isdeleted": return _ligne.IsDeleted.ToString();
                case "financefacture_pivotid": return _ligne.Finance?.FacturePivotId.ToString();
                case "financestatutpaiement": return ((int?)_ligne.Finance?.StatutPaiement).ToString();
                case "lifetimeetat": return ((int?)_ligne.CycleDeVie?.Etat).ToString();
                default: throw new FormatException("unknown filter field " + name);
            }
        }
    }
}
