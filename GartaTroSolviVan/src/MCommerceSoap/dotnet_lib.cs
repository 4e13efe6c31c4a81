namespace GartaTro.SolviVan.MCommerceSoap {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MLead", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MLead : _BaseCommerce {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLeadBody BodyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLeadFooter FooterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLeadHeader HeaderField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MLeadBody Body {
            get {
                return this.BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.BodyField, value) != true)) {
                    this.BodyField = value;
                    this.RaisePropertyChanged("Body");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MLeadFooter Footer {
            get {
                return this.FooterField;
            }
            set {
                if ((object.ReferenceEquals(this.FooterField, value) != true)) {
                    this.FooterField = value;
                    this.RaisePropertyChanged("Footer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MLeadHeader Header {
            get {
                return this.HeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderField, value) != true)) {
                    this.HeaderField = value;
                    this.RaisePropertyChanged("Header");
                }
            }
        }
    }
}
namespace GartaTro.SolviVan.MCommerceSoap {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MCampagne", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MCampagne : _BaseCommerce {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BUCampagne BUField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ThemeCampagne CampagneThemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TypeCampagne CampagneTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeCampagneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeCouponField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDebutProposeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDebutReelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateEvenementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFinProposeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFinReelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeviseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LieuEvenementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjectifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private OrigineCampagne OrigineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromesseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RaisonStatutCampagne RaisonStatutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VolumetrieCibleField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BUCampagne BU {
            get {
                return this.BUField;
            }
            set {
                if ((this.BUField.Equals(value) != true)) {
                    this.BUField = value;
                    this.RaisePropertyChanged("BU");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ThemeCampagne CampagneTheme {
            get {
                return this.CampagneThemeField;
            }
            set {
                if ((this.CampagneThemeField.Equals(value) != true)) {
                    this.CampagneThemeField = value;
                    this.RaisePropertyChanged("CampagneTheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TypeCampagne CampagneType {
            get {
                return this.CampagneTypeField;
            }
            set {
                if ((this.CampagneTypeField.Equals(value) != true)) {
                    this.CampagneTypeField = value;
                    this.RaisePropertyChanged("CampagneType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeCoupon {
            get {
                return this.CodeCouponField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeCouponField, value) != true)) {
                    this.CodeCouponField = value;
                    this.RaisePropertyChanged("CodeCoupon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeTiersHistorique {
            get {
                return this.CodeTiersHistoriqueField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeTiersHistoriqueField, value) != true)) {
                    this.CodeTiersHistoriqueField = value;
                    this.RaisePropertyChanged("CodeTiersHistorique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateDebutProposee {
            get {
                return this.DateDebutProposeeField;
            }
            set {
                if ((this.DateDebutProposeeField.Equals(value) != true)) {
                    this.DateDebutProposeeField = value;
                    this.RaisePropertyChanged("DateDebutProposee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateDebutReelle {
            get {
                return this.DateDebutReelleField;
            }
            set {
                if ((this.DateDebutReelleField.Equals(value) != true)) {
                    this.DateDebutReelleField = value;
                    this.RaisePropertyChanged("DateDebutReelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateEvenement {
            get {
                return this.DateEvenementField;
            }
            set {
                if ((this.DateEvenementField.Equals(value) != true)) {
                    this.DateEvenementField = value;
                    this.RaisePropertyChanged("DateEvenement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateFinProposee {
            get {
                return this.DateFinProposeeField;
            }
            set {
                if ((this.DateFinProposeeField.Equals(value) != true)) {
                    this.DateFinProposeeField = value;
                    this.RaisePropertyChanged("DateFinProposee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateFinReelle {
            get {
                return this.DateFinReelleField;
            }
            set {
                if ((this.DateFinReelleField.Equals(value) != true)) {
                    this.DateFinReelleField = value;
                    this.RaisePropertyChanged("DateFinReelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Devise {
            get {
                return this.DeviseField;
            }
            set {
                if ((object.ReferenceEquals(this.DeviseField, value) != true)) {
                    this.DeviseField = value;
                    this.RaisePropertyChanged("Devise");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LieuEvenement {
            get {
                return this.LieuEvenementField;
            }
            set {
                if ((object.ReferenceEquals(this.LieuEvenementField, value) != true)) {
                    this.LieuEvenementField = value;
                    this.RaisePropertyChanged("LieuEvenement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                if ((object.ReferenceEquals(this.NomField, value) != true)) {
                    this.NomField = value;
                    this.RaisePropertyChanged("Nom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Objectif {
            get {
                return this.ObjectifField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectifField, value) != true)) {
                    this.ObjectifField = value;
                    this.RaisePropertyChanged("Objectif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OrigineCampagne Origine {
            get {
                return this.OrigineField;
            }
            set {
                if ((this.OrigineField.Equals(value) != true)) {
                    this.OrigineField = value;
                    this.RaisePropertyChanged("Origine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Promesse {
            get {
                return this.PromesseField;
            }
            set {
                if ((object.ReferenceEquals(this.PromesseField, value) != true)) {
                    this.PromesseField = value;
                    this.RaisePropertyChanged("Promesse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaisonStatutCampagne RaisonStatut {
            get {
                return this.RaisonStatutField;
            }
            set {
                if ((this.RaisonStatutField.Equals(value) != true)) {
                    this.RaisonStatutField = value;
                    this.RaisePropertyChanged("RaisonStatut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Statut {
            get {
                return this.StatutField;
            }
            set {
                if ((object.ReferenceEquals(this.StatutField, value) != true)) {
                    this.StatutField = value;
                    this.RaisePropertyChanged("Statut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VolumetrieCible {
            get {
                return this.VolumetrieCibleField;
            }
            set {
                if ((this.VolumetrieCibleField.Equals(value) != true)) {
                    this.VolumetrieCibleField = value;
                    this.RaisePropertyChanged("VolumetrieCible");
                }
            }
        }
    }
}
namespace GartaTro.SolviVan.MCommerceSoap {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MAvisEcheance", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MAvisEcheance : _BaseCommerce {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateEmissionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateEcheanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateLimiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LienPdfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AvisEcheanceElectroniqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ModeReglement ModeDeReglementCibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private StatutAvisEcheance StatutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NatureDeLerreurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLignesAvisEcheances LignesAvisEcheancesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersFacture_PivotIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateEmission {
            get {
                return this.DateEmissionField;
            }
            set {
                if ((this.DateEmissionField.Equals(value) != true)) {
                    this.DateEmissionField = value;
                    this.RaisePropertyChanged("DateEmission");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<System.DateTime> DateEcheance {
            get {
                return this.DateEcheanceField;
            }
            set {
                if ((this.DateEcheanceField.Equals(value) != true)) {
                    this.DateEcheanceField = value;
                    this.RaisePropertyChanged("DateEcheance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<System.DateTime> DateLimite {
            get {
                return this.DateLimiteField;
            }
            set {
                if ((this.DateLimiteField.Equals(value) != true)) {
                    this.DateLimiteField = value;
                    this.RaisePropertyChanged("DateLimite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string LienPdf {
            get {
                return this.LienPdfField;
            }
            set {
                if ((object.ReferenceEquals(this.LienPdfField, value) != true)) {
                    this.LienPdfField = value;
                    this.RaisePropertyChanged("LienPdf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<bool> AvisEcheanceElectronique {
            get {
                return this.AvisEcheanceElectroniqueField;
            }
            set {
                if ((this.AvisEcheanceElectroniqueField.Equals(value) != true)) {
                    this.AvisEcheanceElectroniqueField = value;
                    this.RaisePropertyChanged("AvisEcheanceElectronique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public ModeReglement ModeDeReglementCible {
            get {
                return this.ModeDeReglementCibleField;
            }
            set {
                if ((this.ModeDeReglementCibleField.Equals(value) != true)) {
                    this.ModeDeReglementCibleField = value;
                    this.RaisePropertyChanged("ModeDeReglementCible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public StatutAvisEcheance Statut {
            get {
                return this.StatutField;
            }
            set {
                if ((this.StatutField.Equals(value) != true)) {
                    this.StatutField = value;
                    this.RaisePropertyChanged("Statut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string NatureDeLerreur {
            get {
                return this.NatureDeLerreurField;
            }
            set {
                if ((object.ReferenceEquals(this.NatureDeLerreurField, value) != true)) {
                    this.NatureDeLerreurField = value;
                    this.RaisePropertyChanged("NatureDeLerreur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public MLignesAvisEcheances LignesAvisEcheances {
            get {
                return this.LignesAvisEcheancesField;
            }
            set {
                if ((object.ReferenceEquals(this.LignesAvisEcheancesField, value) != true)) {
                    this.LignesAvisEcheancesField = value;
                    this.RaisePropertyChanged("LignesAvisEcheances");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<long> TiersFacture_PivotId {
            get {
                return this.TiersFacture_PivotIdField;
            }
            set {
                if ((this.TiersFacture_PivotIdField.Equals(value) != true)) {
                    this.TiersFacture_PivotIdField = value;
                    this.RaisePropertyChanged("TiersFacture_PivotId");
                }
            }
        }
    }
}
namespace GartaTro.SolviVan.MCommerceSoap {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MLigneAvisEcheance", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MLigneAvisEcheance : _BaseCommerce {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LigneParc_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLigneParc LigneParcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> AvisEcheance_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MAvisEcheance AvisEcheanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TarifSimuleTTCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> LigneParc_PivotId {
            get {
                return this.LigneParc_PivotIdField;
            }
            set {
                if ((this.LigneParc_PivotIdField.Equals(value) != true)) {
                    this.LigneParc_PivotIdField = value;
                    this.RaisePropertyChanged("LigneParc_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public MLigneParc LigneParc {
            get {
                return this.LigneParcField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneParcField, value) != true)) {
                    this.LigneParcField = value;
                    this.RaisePropertyChanged("LigneParc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<long> AvisEcheance_PivotId {
            get {
                return this.AvisEcheance_PivotIdField;
            }
            set {
                if ((this.AvisEcheance_PivotIdField.Equals(value) != true)) {
                    this.AvisEcheance_PivotIdField = value;
                    this.RaisePropertyChanged("AvisEcheance_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public MAvisEcheance AvisEcheance {
            get {
                return this.AvisEcheanceField;
            }
            set {
                if ((object.ReferenceEquals(this.AvisEcheanceField, value) != true)) {
                    this.AvisEcheanceField = value;
                    this.RaisePropertyChanged("AvisEcheance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double TarifSimuleTTC {
            get {
                return this.TarifSimuleTTCField;
            }
            set {
                if ((this.TarifSimuleTTCField.Equals(value) != true)) {
                    this.TarifSimuleTTCField = value;
                    this.RaisePropertyChanged("TarifSimuleTTC");
                }
            }
        }
    }
}
