namespace GartaTro.SolviVan.MCommerceSoap {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcService", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class ParcService : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantiteJetonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private UniteJeton UniteJetonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SoldeJetonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccesCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Acces AccesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NiveauPrestationCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NiveauPrestation NiveauPrestationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReconductionTaciteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TraitementReabonnement TraitementReabonnementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AnomalieReabonnementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ChoixClientNoUpsellField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DureePreavisField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private UnitePreavis UnitePreavisField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExclureReabonnementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MotifExclusion MotifExclusionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ModeGarantieField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AcceeServiceForceeJourneeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SLAPriseEnChargeHeureField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SLAResolutionHeureField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailAdminSCField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantiteJeton {
            get {
                return this.QuantiteJetonField;
            }
            set {
                if ((this.QuantiteJetonField.Equals(value) != true)) {
                    this.QuantiteJetonField = value;
                    this.RaisePropertyChanged("QuantiteJeton");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UniteJeton UniteJeton {
            get {
                return this.UniteJetonField;
            }
            set {
                if ((this.UniteJetonField.Equals(value) != true)) {
                    this.UniteJetonField = value;
                    this.RaisePropertyChanged("UniteJeton");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double SoldeJeton {
            get {
                return this.SoldeJetonField;
            }
            set {
                if ((this.SoldeJetonField.Equals(value) != true)) {
                    this.SoldeJetonField = value;
                    this.RaisePropertyChanged("SoldeJeton");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string AccesCameleon {
            get {
                return this.AccesCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.AccesCameleonField, value) != true)) {
                    this.AccesCameleonField = value;
                    this.RaisePropertyChanged("AccesCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public Acces Acces {
            get {
                return this.AccesField;
            }
            set {
                if ((this.AccesField.Equals(value) != true)) {
                    this.AccesField = value;
                    this.RaisePropertyChanged("Acces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string NiveauPrestationCameleon {
            get {
                return this.NiveauPrestationCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.NiveauPrestationCameleonField, value) != true)) {
                    this.NiveauPrestationCameleonField = value;
                    this.RaisePropertyChanged("NiveauPrestationCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public NiveauPrestation NiveauPrestation {
            get {
                return this.NiveauPrestationField;
            }
            set {
                if ((this.NiveauPrestationField.Equals(value) != true)) {
                    this.NiveauPrestationField = value;
                    this.RaisePropertyChanged("NiveauPrestation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool ReconductionTacite {
            get {
                return this.ReconductionTaciteField;
            }
            set {
                if ((this.ReconductionTaciteField.Equals(value) != true)) {
                    this.ReconductionTaciteField = value;
                    this.RaisePropertyChanged("ReconductionTacite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public TraitementReabonnement TraitementReabonnement {
            get {
                return this.TraitementReabonnementField;
            }
            set {
                if ((this.TraitementReabonnementField.Equals(value) != true)) {
                    this.TraitementReabonnementField = value;
                    this.RaisePropertyChanged("TraitementReabonnement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<bool> AnomalieReabonnement {
            get {
                return this.AnomalieReabonnementField;
            }
            set {
                if ((this.AnomalieReabonnementField.Equals(value) != true)) {
                    this.AnomalieReabonnementField = value;
                    this.RaisePropertyChanged("AnomalieReabonnement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool ChoixClientNoUpsell {
            get {
                return this.ChoixClientNoUpsellField;
            }
            set {
                if ((this.ChoixClientNoUpsellField.Equals(value) != true)) {
                    this.ChoixClientNoUpsellField = value;
                    this.RaisePropertyChanged("ChoixClientNoUpsell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int DureePreavis {
            get {
                return this.DureePreavisField;
            }
            set {
                if ((this.DureePreavisField.Equals(value) != true)) {
                    this.DureePreavisField = value;
                    this.RaisePropertyChanged("DureePreavis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public UnitePreavis UnitePreavis {
            get {
                return this.UnitePreavisField;
            }
            set {
                if ((this.UnitePreavisField.Equals(value) != true)) {
                    this.UnitePreavisField = value;
                    this.RaisePropertyChanged("UnitePreavis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool ExclureReabonnement {
            get {
                return this.ExclureReabonnementField;
            }
            set {
                if ((this.ExclureReabonnementField.Equals(value) != true)) {
                    this.ExclureReabonnementField = value;
                    this.RaisePropertyChanged("ExclureReabonnement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public MotifExclusion MotifExclusion {
            get {
                return this.MotifExclusionField;
            }
            set {
                if ((this.MotifExclusionField.Equals(value) != true)) {
                    this.MotifExclusionField = value;
                    this.RaisePropertyChanged("MotifExclusion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public bool ModeGarantie {
            get {
                return this.ModeGarantieField;
            }
            set {
                if ((this.ModeGarantieField.Equals(value) != true)) {
                    this.ModeGarantieField = value;
                    this.RaisePropertyChanged("ModeGarantie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public bool AcceeServiceForceeJournee {
            get {
                return this.AcceeServiceForceeJourneeField;
            }
            set {
                if ((this.AcceeServiceForceeJourneeField.Equals(value) != true)) {
                    this.AcceeServiceForceeJourneeField = value;
                    this.RaisePropertyChanged("AcceeServiceForceeJournee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int SLAPriseEnChargeHeure {
            get {
                return this.SLAPriseEnChargeHeureField;
            }
            set {
                if ((this.SLAPriseEnChargeHeureField.Equals(value) != true)) {
                    this.SLAPriseEnChargeHeureField = value;
                    this.RaisePropertyChanged("SLAPriseEnChargeHeure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public int SLAResolutionHeure {
            get {
                return this.SLAResolutionHeureField;
            }
            set {
                if ((this.SLAResolutionHeureField.Equals(value) != true)) {
                    this.SLAResolutionHeureField = value;
                    this.RaisePropertyChanged("SLAResolutionHeure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string EmailAdminSC {
            get {
                return this.EmailAdminSCField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAdminSCField, value) != true)) {
                    this.EmailAdminSCField = value;
                    this.RaisePropertyChanged("EmailAdminSC");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace GartaTro.SolviVan.MCommerceSoap {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcEquipement", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class ParcEquipement : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionLivreField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionInstalleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeProduitInstalleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NiveauFonctionnelCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private NiveauFonctionnel NiveauFonctionnelField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditionCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Edition EditionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaseDonneeCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BaseDeDonnee BaseDonneeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSCLientCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private OSClient OSClientField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSServeurCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private OSServer OSServerField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatchPriveField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleAuthenticiteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleAuthenticiteAncienneField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CleActivationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LockTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ParticipeCalculCleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateRemiseCleActivationField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeASAField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private SupportDiffusion SupportDiffusionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageCameleonField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Usage UsageField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DureeMoisEngagementField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatutOptionField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InclusMAJGratuiteField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AncienneProtectionCielField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LibelleProduitCielField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DureeMoisEngagementCameleonField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionLivre {
            get {
                return this.VersionLivreField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionLivreField, value) != true)) {
                    this.VersionLivreField = value;
                    this.RaisePropertyChanged("VersionLivre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string VersionInstalle {
            get {
                return this.VersionInstalleField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionInstalleField, value) != true)) {
                    this.VersionInstalleField = value;
                    this.RaisePropertyChanged("VersionInstalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CodeProduitInstalle {
            get {
                return this.CodeProduitInstalleField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeProduitInstalleField, value) != true)) {
                    this.CodeProduitInstalleField = value;
                    this.RaisePropertyChanged("CodeProduitInstalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NiveauFonctionnelCameleon {
            get {
                return this.NiveauFonctionnelCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.NiveauFonctionnelCameleonField, value) != true)) {
                    this.NiveauFonctionnelCameleonField = value;
                    this.RaisePropertyChanged("NiveauFonctionnelCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public NiveauFonctionnel NiveauFonctionnel {
            get {
                return this.NiveauFonctionnelField;
            }
            set {
                if ((this.NiveauFonctionnelField.Equals(value) != true)) {
                    this.NiveauFonctionnelField = value;
                    this.RaisePropertyChanged("NiveauFonctionnel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string EditionCameleon {
            get {
                return this.EditionCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.EditionCameleonField, value) != true)) {
                    this.EditionCameleonField = value;
                    this.RaisePropertyChanged("EditionCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public Edition Edition {
            get {
                return this.EditionField;
            }
            set {
                if ((this.EditionField.Equals(value) != true)) {
                    this.EditionField = value;
                    this.RaisePropertyChanged("Edition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string BaseDonneeCameleon {
            get {
                return this.BaseDonneeCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.BaseDonneeCameleonField, value) != true)) {
                    this.BaseDonneeCameleonField = value;
                    this.RaisePropertyChanged("BaseDonneeCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public BaseDeDonnee BaseDonnee {
            get {
                return this.BaseDonneeField;
            }
            set {
                if ((this.BaseDonneeField.Equals(value) != true)) {
                    this.BaseDonneeField = value;
                    this.RaisePropertyChanged("BaseDonnee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string OSCLientCameleon {
            get {
                return this.OSCLientCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.OSCLientCameleonField, value) != true)) {
                    this.OSCLientCameleonField = value;
                    this.RaisePropertyChanged("OSCLientCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public OSClient OSClient {
            get {
                return this.OSClientField;
            }
            set {
                if ((this.OSClientField.Equals(value) != true)) {
                    this.OSClientField = value;
                    this.RaisePropertyChanged("OSClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string OSServeurCameleon {
            get {
                return this.OSServeurCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.OSServeurCameleonField, value) != true)) {
                    this.OSServeurCameleonField = value;
                    this.RaisePropertyChanged("OSServeurCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public OSServer OSServer {
            get {
                return this.OSServerField;
            }
            set {
                if ((this.OSServerField.Equals(value) != true)) {
                    this.OSServerField = value;
                    this.RaisePropertyChanged("OSServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string PatchPrive {
            get {
                return this.PatchPriveField;
            }
            set {
                if ((object.ReferenceEquals(this.PatchPriveField, value) != true)) {
                    this.PatchPriveField = value;
                    this.RaisePropertyChanged("PatchPrive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string CleAuthenticite {
            get {
                return this.CleAuthenticiteField;
            }
            set {
                if ((object.ReferenceEquals(this.CleAuthenticiteField, value) != true)) {
                    this.CleAuthenticiteField = value;
                    this.RaisePropertyChanged("CleAuthenticite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string CleAuthenticiteAncienne {
            get {
                return this.CleAuthenticiteAncienneField;
            }
            set {
                if ((object.ReferenceEquals(this.CleAuthenticiteAncienneField, value) != true)) {
                    this.CleAuthenticiteAncienneField = value;
                    this.RaisePropertyChanged("CleAuthenticiteAncienne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string CleActivation {
            get {
                return this.CleActivationField;
            }
            set {
                if ((object.ReferenceEquals(this.CleActivationField, value) != true)) {
                    this.CleActivationField = value;
                    this.RaisePropertyChanged("CleActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string LockType {
            get {
                return this.LockTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LockTypeField, value) != true)) {
                    this.LockTypeField = value;
                    this.RaisePropertyChanged("LockType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<bool> Cle {
            get {
                return this.CleField;
            }
            set {
                if ((this.CleField.Equals(value) != true)) {
                    this.CleField = value;
                    this.RaisePropertyChanged("Cle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<bool> ParticipeCalculCle {
            get {
                return this.ParticipeCalculCleField;
            }
            set {
                if ((this.ParticipeCalculCleField.Equals(value) != true)) {
                    this.ParticipeCalculCleField = value;
                    this.RaisePropertyChanged("ParticipeCalculCle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.DateTime DateRemiseCleActivation {
            get {
                return this.DateRemiseCleActivationField;
            }
            set {
                if ((this.DateRemiseCleActivationField.Equals(value) != true)) {
                    this.DateRemiseCleActivationField = value;
                    this.RaisePropertyChanged("DateRemiseCleActivation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string CodeASA {
            get {
                return this.CodeASAField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeASAField, value) != true)) {
                    this.CodeASAField = value;
                    this.RaisePropertyChanged("CodeASA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public SupportDiffusion SupportDiffusion {
            get {
                return this.SupportDiffusionField;
            }
            set {
                if ((this.SupportDiffusionField.Equals(value) != true)) {
                    this.SupportDiffusionField = value;
                    this.RaisePropertyChanged("SupportDiffusion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string UsageCameleon {
            get {
                return this.UsageCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageCameleonField, value) != true)) {
                    this.UsageCameleonField = value;
                    this.RaisePropertyChanged("UsageCameleon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public Usage Usage {
            get {
                return this.UsageField;
            }
            set {
                if ((this.UsageField.Equals(value) != true)) {
                    this.UsageField = value;
                    this.RaisePropertyChanged("Usage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public System.Nullable<int> DureeMoisEngagement {
            get {
                return this.DureeMoisEngagementField;
            }
            set {
                if ((this.DureeMoisEngagementField.Equals(value) != true)) {
                    this.DureeMoisEngagementField = value;
                    this.RaisePropertyChanged("DureeMoisEngagement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string StatutOption {
            get {
                return this.StatutOptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StatutOptionField, value) != true)) {
                    this.StatutOptionField = value;
                    this.RaisePropertyChanged("StatutOption");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<bool> InclusMAJGratuite {
            get {
                return this.InclusMAJGratuiteField;
            }
            set {
                if ((this.InclusMAJGratuiteField.Equals(value) != true)) {
                    this.InclusMAJGratuiteField = value;
                    this.RaisePropertyChanged("InclusMAJGratuite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.Nullable<bool> AncienneProtectionCiel {
            get {
                return this.AncienneProtectionCielField;
            }
            set {
                if ((this.AncienneProtectionCielField.Equals(value) != true)) {
                    this.AncienneProtectionCielField = value;
                    this.RaisePropertyChanged("AncienneProtectionCiel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string LibelleProduitCiel {
            get {
                return this.LibelleProduitCielField;
            }
            set {
                if ((object.ReferenceEquals(this.LibelleProduitCielField, value) != true)) {
                    this.LibelleProduitCielField = value;
                    this.RaisePropertyChanged("LibelleProduitCiel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string DureeMoisEngagementCameleon {
            get {
                return this.DureeMoisEngagementCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.DureeMoisEngagementCameleonField, value) != true)) {
                    this.DureeMoisEngagementCameleonField = value;
                    this.RaisePropertyChanged("DureeMoisEngagementCameleon");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
