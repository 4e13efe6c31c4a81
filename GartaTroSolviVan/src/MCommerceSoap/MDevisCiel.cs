namespace GartaTro.SolviVan.MCommerceSoap {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDevisCiel", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MDevisCiel : _BaseCommerce {
        
        
        [System.Runtime.Serialization.OptionalField()]
        private string StatutDevisField;

        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DateDevisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DeviseDevisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LangueDevisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumOctaveField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CanalVenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TypeVenteField;

        [System.Runtime.Serialization.OptionalField()]
        private string NumOctaveRevendeurField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantHTTotalField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TransporteurField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantHTImmaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantHTMaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumOctaveOpportuniteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DateLimiteDevisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantHTFraisLivraisonField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CodeCommercialField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantHTRemisesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantHTPrepayeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantTTCTotalField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantTTCTotalImmaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantTTCTotalMaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool ExemptionTVAField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantTVATotalField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantTVAImmaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal MontantTVAMaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string UrlDevisPDFField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal TauxTVAImmaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal TauxTVAMaterielsField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DevisReferenceField;
        
        [System.Runtime.Serialization.OptionalField()]
        private long IdRevisionDevisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumOctaveDetenteurField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ModePaiementField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ModeLivraisonField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumOctaveTiersLivreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZoneTVAField;

        [System.Runtime.Serialization.OptionalField()]
        private string RegimeTVAField;

        [System.Runtime.Serialization.OptionalField()]
        private string IdOctaceInterlocuteurClientField;

        [System.Runtime.Serialization.OptionalField()]
        private string StatutPaiementField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DateRetourPrevueField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdDevisField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CarrierCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ICFirstNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ICLastNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ICMailField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string VATNumberField;
        
        [System.Runtime.Serialization.OptionalField()]
        private MDevisLignes LinesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_CustomerNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_Address1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_Address2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_Address3Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_CompanyNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_ContactFirstNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_ContactLastNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_PostCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_CityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string BillTo_CountryCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_CustomerNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_Address1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_Address2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_Address3Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_CompanyNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_ContactFirstNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_ContactLastNameField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_PostCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_CityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ShipTo_CountryCodeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> ProformatField;

        [System.Runtime.Serialization.OptionalField()]
        private RaisonStatutDevis RaisonStatutDevisField;

        [System.Runtime.Serialization.OptionalField()]
        private string CodeCampagneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatutDevis {
            get {
                return this.StatutDevisField;
            }
            set {
                if ((object.ReferenceEquals(this.StatutDevisField, value) != true)) {
                    this.StatutDevisField = value;
                    this.RaisePropertyChanged("StatutDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime DateDevis {
            get {
                return this.DateDevisField;
            }
            set {
                if ((this.DateDevisField.Equals(value) != true)) {
                    this.DateDevisField = value;
                    this.RaisePropertyChanged("DateDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string DeviseDevis {
            get {
                return this.DeviseDevisField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviseDevisField, value) != true)) {
                    this.DeviseDevisField = value;
                    this.RaisePropertyChanged("DeviseDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string LangueDevis {
            get {
                return this.LangueDevisField;
            }
            set {
                if ((object.ReferenceEquals(this.LangueDevisField, value) != true)) {
                    this.LangueDevisField = value;
                    this.RaisePropertyChanged("LangueDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string NumOctave {
            get {
                return this.NumOctaveField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOctaveField, value) != true)) {
                    this.NumOctaveField = value;
                    this.RaisePropertyChanged("NumOctave");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string CanalVente {
            get {
                return this.CanalVenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CanalVenteField, value) != true)) {
                    this.CanalVenteField = value;
                    this.RaisePropertyChanged("CanalVente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string TypeVente {
            get {
                return this.TypeVenteField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeVenteField, value) != true)) {
                    this.TypeVenteField = value;
                    this.RaisePropertyChanged("TypeVente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string NumOctaveRevendeur {
            get {
                return this.NumOctaveRevendeurField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOctaveRevendeurField, value) != true)) {
                    this.NumOctaveRevendeurField = value;
                    this.RaisePropertyChanged("NumOctaveRevendeur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal MontantHTTotal {
            get {
                return this.MontantHTTotalField;
            }
            set {
                if ((this.MontantHTTotalField.Equals(value) != true)) {
                    this.MontantHTTotalField = value;
                    this.RaisePropertyChanged("MontantHTTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Transporteur {
            get {
                return this.TransporteurField;
            }
            set {
                if ((object.ReferenceEquals(this.TransporteurField, value) != true)) {
                    this.TransporteurField = value;
                    this.RaisePropertyChanged("Transporteur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public decimal MontantHTImmateriels {
            get {
                return this.MontantHTImmaterielsField;
            }
            set {
                if ((this.MontantHTImmaterielsField.Equals(value) != true)) {
                    this.MontantHTImmaterielsField = value;
                    this.RaisePropertyChanged("MontantHTImmateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public decimal MontantHTMateriels {
            get {
                return this.MontantHTMaterielsField;
            }
            set {
                if ((this.MontantHTMaterielsField.Equals(value) != true)) {
                    this.MontantHTMaterielsField = value;
                    this.RaisePropertyChanged("MontantHTMateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string NumOctaveOpportunite {
            get {
                return this.NumOctaveOpportuniteField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOctaveOpportuniteField, value) != true)) {
                    this.NumOctaveOpportuniteField = value;
                    this.RaisePropertyChanged("NumOctaveOpportunite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.DateTime DateLimiteDevis {
            get {
                return this.DateLimiteDevisField;
            }
            set {
                if ((this.DateLimiteDevisField.Equals(value) != true)) {
                    this.DateLimiteDevisField = value;
                    this.RaisePropertyChanged("DateLimiteDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public decimal MontantHTFraisLivraison {
            get {
                return this.MontantHTFraisLivraisonField;
            }
            set {
                if ((this.MontantHTFraisLivraisonField.Equals(value) != true)) {
                    this.MontantHTFraisLivraisonField = value;
                    this.RaisePropertyChanged("MontantHTFraisLivraison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string CodeCommercial {
            get {
                return this.CodeCommercialField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeCommercialField, value) != true)) {
                    this.CodeCommercialField = value;
                    this.RaisePropertyChanged("CodeCommercial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public decimal MontantHTRemises {
            get {
                return this.MontantHTRemisesField;
            }
            set {
                if ((this.MontantHTRemisesField.Equals(value) != true)) {
                    this.MontantHTRemisesField = value;
                    this.RaisePropertyChanged("MontantHTRemises");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public decimal MontantHTPrepaye {
            get {
                return this.MontantHTPrepayeField;
            }
            set {
                if ((this.MontantHTPrepayeField.Equals(value) != true)) {
                    this.MontantHTPrepayeField = value;
                    this.RaisePropertyChanged("MontantHTPrepaye");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public decimal MontantTTCTotal {
            get {
                return this.MontantTTCTotalField;
            }
            set {
                if ((this.MontantTTCTotalField.Equals(value) != true)) {
                    this.MontantTTCTotalField = value;
                    this.RaisePropertyChanged("MontantTTCTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public decimal MontantTTCTotalImmateriels {
            get {
                return this.MontantTTCTotalImmaterielsField;
            }
            set {
                if ((this.MontantTTCTotalImmaterielsField.Equals(value) != true)) {
                    this.MontantTTCTotalImmaterielsField = value;
                    this.RaisePropertyChanged("MontantTTCTotalImmateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public decimal MontantTTCTotalMateriels {
            get {
                return this.MontantTTCTotalMaterielsField;
            }
            set {
                if ((this.MontantTTCTotalMaterielsField.Equals(value) != true)) {
                    this.MontantTTCTotalMaterielsField = value;
                    this.RaisePropertyChanged("MontantTTCTotalMateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public bool ExemptionTVA {
            get {
                return this.ExemptionTVAField;
            }
            set {
                if ((this.ExemptionTVAField.Equals(value) != true)) {
                    this.ExemptionTVAField = value;
                    this.RaisePropertyChanged("ExemptionTVA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public decimal MontantTVATotal {
            get {
                return this.MontantTVATotalField;
            }
            set {
                if ((this.MontantTVATotalField.Equals(value) != true)) {
                    this.MontantTVATotalField = value;
                    this.RaisePropertyChanged("MontantTVATotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public decimal MontantTVAImmateriels {
            get {
                return this.MontantTVAImmaterielsField;
            }
            set {
                if ((this.MontantTVAImmaterielsField.Equals(value) != true)) {
                    this.MontantTVAImmaterielsField = value;
                    this.RaisePropertyChanged("MontantTVAImmateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public decimal MontantTVAMateriels {
            get {
                return this.MontantTVAMaterielsField;
            }
            set {
                if ((this.MontantTVAMaterielsField.Equals(value) != true)) {
                    this.MontantTVAMaterielsField = value;
                    this.RaisePropertyChanged("MontantTVAMateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string UrlDevisPDF {
            get {
                return this.UrlDevisPDFField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlDevisPDFField, value) != true)) {
                    this.UrlDevisPDFField = value;
                    this.RaisePropertyChanged("UrlDevisPDF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public decimal TauxTVAImmateriels {
            get {
                return this.TauxTVAImmaterielsField;
            }
            set {
                if ((this.TauxTVAImmaterielsField.Equals(value) != true)) {
                    this.TauxTVAImmaterielsField = value;
                    this.RaisePropertyChanged("TauxTVAImmateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public decimal TauxTVAMateriels {
            get {
                return this.TauxTVAMaterielsField;
            }
            set {
                if ((this.TauxTVAMaterielsField.Equals(value) != true)) {
                    this.TauxTVAMaterielsField = value;
                    this.RaisePropertyChanged("TauxTVAMateriels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string DevisReference {
            get {
                return this.DevisReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DevisReferenceField, value) != true)) {
                    this.DevisReferenceField = value;
                    this.RaisePropertyChanged("DevisReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public long IdRevisionDevis {
            get {
                return this.IdRevisionDevisField;
            }
            set {
                if ((this.IdRevisionDevisField.Equals(value) != true)) {
                    this.IdRevisionDevisField = value;
                    this.RaisePropertyChanged("IdRevisionDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string NumOctaveDetenteur {
            get {
                return this.NumOctaveDetenteurField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOctaveDetenteurField, value) != true)) {
                    this.NumOctaveDetenteurField = value;
                    this.RaisePropertyChanged("NumOctaveDetenteur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string ModePaiement {
            get {
                return this.ModePaiementField;
            }
            set {
                if ((object.ReferenceEquals(this.ModePaiementField, value) != true)) {
                    this.ModePaiementField = value;
                    this.RaisePropertyChanged("ModePaiement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string ModeLivraison {
            get {
                return this.ModeLivraisonField;
            }
            set {
                if ((object.ReferenceEquals(this.ModeLivraisonField, value) != true)) {
                    this.ModeLivraisonField = value;
                    this.RaisePropertyChanged("ModeLivraison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string NumOctaveTiersLivre {
            get {
                return this.NumOctaveTiersLivreField;
            }
            set {
                if ((object.ReferenceEquals(this.NumOctaveTiersLivreField, value) != true)) {
                    this.NumOctaveTiersLivreField = value;
                    this.RaisePropertyChanged("NumOctaveTiersLivre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string ZoneTVA {
            get {
                return this.ZoneTVAField;
            }
            set {
                if ((object.ReferenceEquals(this.ZoneTVAField, value) != true)) {
                    this.ZoneTVAField = value;
                    this.RaisePropertyChanged("ZoneTVA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string RegimeTVA {
            get {
                return this.RegimeTVAField;
            }
            set {
                if ((object.ReferenceEquals(this.RegimeTVAField, value) != true)) {
                    this.RegimeTVAField = value;
                    this.RaisePropertyChanged("RegimeTVA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string IdOctaceInterlocuteurClient {
            get {
                return this.IdOctaceInterlocuteurClientField;
            }
            set {
                if ((object.ReferenceEquals(this.IdOctaceInterlocuteurClientField, value) != true)) {
                    this.IdOctaceInterlocuteurClientField = value;
                    this.RaisePropertyChanged("IdOctaceInterlocuteurClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string StatutPaiement {
            get {
                return this.StatutPaiementField;
            }
            set {
                if ((object.ReferenceEquals(this.StatutPaiementField, value) != true)) {
                    this.StatutPaiementField = value;
                    this.RaisePropertyChanged("StatutPaiement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public System.Nullable<System.DateTime> DateRetourPrevue {
            get {
                return this.DateRetourPrevueField;
            }
            set {
                if ((this.DateRetourPrevueField.Equals(value) != true)) {
                    this.DateRetourPrevueField = value;
                    this.RaisePropertyChanged("DateRetourPrevue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string IdDevis {
            get {
                return this.IdDevisField;
            }
            set {
                if ((object.ReferenceEquals(this.IdDevisField, value) != true)) {
                    this.IdDevisField = value;
                    this.RaisePropertyChanged("IdDevis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string CarrierCode {
            get {
                return this.CarrierCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierCodeField, value) != true)) {
                    this.CarrierCodeField = value;
                    this.RaisePropertyChanged("CarrierCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string ICFirstName {
            get {
                return this.ICFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ICFirstNameField, value) != true)) {
                    this.ICFirstNameField = value;
                    this.RaisePropertyChanged("ICFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public string ICLastName {
            get {
                return this.ICLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ICLastNameField, value) != true)) {
                    this.ICLastNameField = value;
                    this.RaisePropertyChanged("ICLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public string ICMail {
            get {
                return this.ICMailField;
            }
            set {
                if ((object.ReferenceEquals(this.ICMailField, value) != true)) {
                    this.ICMailField = value;
                    this.RaisePropertyChanged("ICMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public string VATNumber {
            get {
                return this.VATNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VATNumberField, value) != true)) {
                    this.VATNumberField = value;
                    this.RaisePropertyChanged("VATNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public MDevisLignes Lines {
            get {
                return this.LinesField;
            }
            set {
                if ((object.ReferenceEquals(this.LinesField, value) != true)) {
                    this.LinesField = value;
                    this.RaisePropertyChanged("Lines");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public string BillTo_CustomerName {
            get {
                return this.BillTo_CustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_CustomerNameField, value) != true)) {
                    this.BillTo_CustomerNameField = value;
                    this.RaisePropertyChanged("BillTo_CustomerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public string BillTo_Address1 {
            get {
                return this.BillTo_Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_Address1Field, value) != true)) {
                    this.BillTo_Address1Field = value;
                    this.RaisePropertyChanged("BillTo_Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string BillTo_Address2 {
            get {
                return this.BillTo_Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_Address2Field, value) != true)) {
                    this.BillTo_Address2Field = value;
                    this.RaisePropertyChanged("BillTo_Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public string BillTo_Address3 {
            get {
                return this.BillTo_Address3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_Address3Field, value) != true)) {
                    this.BillTo_Address3Field = value;
                    this.RaisePropertyChanged("BillTo_Address3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public string BillTo_CompanyName {
            get {
                return this.BillTo_CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_CompanyNameField, value) != true)) {
                    this.BillTo_CompanyNameField = value;
                    this.RaisePropertyChanged("BillTo_CompanyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public string BillTo_ContactFirstName {
            get {
                return this.BillTo_ContactFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_ContactFirstNameField, value) != true)) {
                    this.BillTo_ContactFirstNameField = value;
                    this.RaisePropertyChanged("BillTo_ContactFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public string BillTo_ContactLastName {
            get {
                return this.BillTo_ContactLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_ContactLastNameField, value) != true)) {
                    this.BillTo_ContactLastNameField = value;
                    this.RaisePropertyChanged("BillTo_ContactLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public string BillTo_PostCode {
            get {
                return this.BillTo_PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_PostCodeField, value) != true)) {
                    this.BillTo_PostCodeField = value;
                    this.RaisePropertyChanged("BillTo_PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=54)]
        public string BillTo_City {
            get {
                return this.BillTo_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_CityField, value) != true)) {
                    this.BillTo_CityField = value;
                    this.RaisePropertyChanged("BillTo_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
        public string BillTo_CountryCode {
            get {
                return this.BillTo_CountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTo_CountryCodeField, value) != true)) {
                    this.BillTo_CountryCodeField = value;
                    this.RaisePropertyChanged("BillTo_CountryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=56)]
        public string ShipTo_CustomerName {
            get {
                return this.ShipTo_CustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_CustomerNameField, value) != true)) {
                    this.ShipTo_CustomerNameField = value;
                    this.RaisePropertyChanged("ShipTo_CustomerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=57)]
        public string ShipTo_Address1 {
            get {
                return this.ShipTo_Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_Address1Field, value) != true)) {
                    this.ShipTo_Address1Field = value;
                    this.RaisePropertyChanged("ShipTo_Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=58)]
        public string ShipTo_Address2 {
            get {
                return this.ShipTo_Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_Address2Field, value) != true)) {
                    this.ShipTo_Address2Field = value;
                    this.RaisePropertyChanged("ShipTo_Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=59)]
        public string ShipTo_Address3 {
            get {
                return this.ShipTo_Address3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_Address3Field, value) != true)) {
                    this.ShipTo_Address3Field = value;
                    this.RaisePropertyChanged("ShipTo_Address3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=60)]
        public string ShipTo_CompanyName {
            get {
                return this.ShipTo_CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_CompanyNameField, value) != true)) {
                    this.ShipTo_CompanyNameField = value;
                    this.RaisePropertyChanged("ShipTo_CompanyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=61)]
        public string ShipTo_ContactFirstName {
            get {
                return this.ShipTo_ContactFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_ContactFirstNameField, value) != true)) {
                    this.ShipTo_ContactFirstNameField = value;
                    this.RaisePropertyChanged("ShipTo_ContactFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=62)]
        public string ShipTo_ContactLastName {
            get {
                return this.ShipTo_ContactLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_ContactLastNameField, value) != true)) {
                    this.ShipTo_ContactLastNameField = value;
                    this.RaisePropertyChanged("ShipTo_ContactLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=63)]
        public string ShipTo_PostCode {
            get {
                return this.ShipTo_PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_PostCodeField, value) != true)) {
                    this.ShipTo_PostCodeField = value;
                    this.RaisePropertyChanged("ShipTo_PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=64)]
        public string ShipTo_City {
            get {
                return this.ShipTo_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_CityField, value) != true)) {
                    this.ShipTo_CityField = value;
                    this.RaisePropertyChanged("ShipTo_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=65)]
        public string ShipTo_CountryCode {
            get {
                return this.ShipTo_CountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipTo_CountryCodeField, value) != true)) {
                    this.ShipTo_CountryCodeField = value;
                    this.RaisePropertyChanged("ShipTo_CountryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=66)]
        public System.Nullable<bool> Proformat {
            get {
                return this.ProformatField;
            }
            set {
                if ((this.ProformatField.Equals(value) != true)) {
                    this.ProformatField = value;
                    this.RaisePropertyChanged("Proformat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=67)]
        public RaisonStatutDevis RaisonStatutDevis {
            get {
                return this.RaisonStatutDevisField;
            }
            set {
                if ((this.RaisonStatutDevisField.Equals(value) != true)) {
                    this.RaisonStatutDevisField = value;
                    this.RaisePropertyChanged("RaisonStatutDevis");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=68)]
        public string CodeCampagne {
            get {
                return this.CodeCampagneField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeCampagneField, value) != true)) {
                    this.CodeCampagneField = value;
                    this.RaisePropertyChanged("CodeCampagne");
                }
            }
        }
    }
}
