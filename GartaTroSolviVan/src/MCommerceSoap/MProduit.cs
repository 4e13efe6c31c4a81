namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="MProduit", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class MProduit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateModificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomCommercialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionCommercialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionGeneraleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionCanalWebField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionCanalPartenaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptifTechniqueRevendeurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptifTechniqueProspectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VenteDirecteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VenteIndirecteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VenteWebProspectsClientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModeDeCommercialisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ClientExistantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NouveauClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupportDeDiffusionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDeDerniereMAJProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BUProprietaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProposeParLaOuLesBUField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Typologie TypologieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SousTypologie SousTypologieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigneProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DomaineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecteurActiviteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ProduitPersonnalisableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MaintenanceAssistanceSageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HebergementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NombreUtilisateursMaximumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSEtVersionsClientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OSEtVersionsServeurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaseDeDonneesEtVersionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProduitsConnexesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProduitsCrosssellField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProduitsUpsellField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrixAPartirDeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InclusMAJGratuiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ProduitPrincipalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ProtectionSpecifique ProtectionSpecifiqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ProtectionAttributs[] ProtectionAttributsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ParticipeCalculCleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PrimeFideliteApplicableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MAJInterditeSansContratField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeLogicielField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChangementNumeroSerieSiMAJMajeureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AssistanceIncluseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BundleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VenteVolumeAutoriseeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SLAPriseEnChargeHeureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SLAResolutionHeureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PremierNvMajeureUtilisantlaNlleProtectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string URLCatalogueWebField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> DSCIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ContextNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastUpdateSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CRMLastUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CRMGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BUCampagne BUReconnaissanceDeRevenuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EligibleSWAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormulaireZendeskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EligibleSupport EligibleSupportField;
        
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
        public long PivotId {
            get {
                return this.PivotIdField;
            }
            set {
                if ((this.PivotIdField.Equals(value) != true)) {
                    this.PivotIdField = value;
                    this.RaisePropertyChanged("PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiId {
            get {
                return this.SiIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SiIdField, value) != true)) {
                    this.SiIdField = value;
                    this.RaisePropertyChanged("SiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime DateModification {
            get {
                return this.DateModificationField;
            }
            set {
                if ((this.DateModificationField.Equals(value) != true)) {
                    this.DateModificationField = value;
                    this.RaisePropertyChanged("DateModification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string NomCommercial {
            get {
                return this.NomCommercialField;
            }
            set {
                if ((object.ReferenceEquals(this.NomCommercialField, value) != true)) {
                    this.NomCommercialField = value;
                    this.RaisePropertyChanged("NomCommercial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string VersionCommerciale {
            get {
                return this.VersionCommercialeField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionCommercialeField, value) != true)) {
                    this.VersionCommercialeField = value;
                    this.RaisePropertyChanged("VersionCommerciale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string DescriptionGenerale {
            get {
                return this.DescriptionGeneraleField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionGeneraleField, value) != true)) {
                    this.DescriptionGeneraleField = value;
                    this.RaisePropertyChanged("DescriptionGenerale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string DescriptionCanalWeb {
            get {
                return this.DescriptionCanalWebField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionCanalWebField, value) != true)) {
                    this.DescriptionCanalWebField = value;
                    this.RaisePropertyChanged("DescriptionCanalWeb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string DescriptionCanalPartenaire {
            get {
                return this.DescriptionCanalPartenaireField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionCanalPartenaireField, value) != true)) {
                    this.DescriptionCanalPartenaireField = value;
                    this.RaisePropertyChanged("DescriptionCanalPartenaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string DescriptifTechniqueRevendeur {
            get {
                return this.DescriptifTechniqueRevendeurField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptifTechniqueRevendeurField, value) != true)) {
                    this.DescriptifTechniqueRevendeurField = value;
                    this.RaisePropertyChanged("DescriptifTechniqueRevendeur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string DescriptifTechniqueProspect {
            get {
                return this.DescriptifTechniqueProspectField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptifTechniqueProspectField, value) != true)) {
                    this.DescriptifTechniqueProspectField = value;
                    this.RaisePropertyChanged("DescriptifTechniqueProspect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<bool> VenteDirecte {
            get {
                return this.VenteDirecteField;
            }
            set {
                if ((this.VenteDirecteField.Equals(value) != true)) {
                    this.VenteDirecteField = value;
                    this.RaisePropertyChanged("VenteDirecte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<bool> VenteIndirecte {
            get {
                return this.VenteIndirecteField;
            }
            set {
                if ((this.VenteIndirecteField.Equals(value) != true)) {
                    this.VenteIndirecteField = value;
                    this.RaisePropertyChanged("VenteIndirecte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<bool> VenteWebProspectsClients {
            get {
                return this.VenteWebProspectsClientsField;
            }
            set {
                if ((this.VenteWebProspectsClientsField.Equals(value) != true)) {
                    this.VenteWebProspectsClientsField = value;
                    this.RaisePropertyChanged("VenteWebProspectsClients");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string ModeDeCommercialisation {
            get {
                return this.ModeDeCommercialisationField;
            }
            set {
                if ((object.ReferenceEquals(this.ModeDeCommercialisationField, value) != true)) {
                    this.ModeDeCommercialisationField = value;
                    this.RaisePropertyChanged("ModeDeCommercialisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<bool> ClientExistant {
            get {
                return this.ClientExistantField;
            }
            set {
                if ((this.ClientExistantField.Equals(value) != true)) {
                    this.ClientExistantField = value;
                    this.RaisePropertyChanged("ClientExistant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<bool> NouveauClient {
            get {
                return this.NouveauClientField;
            }
            set {
                if ((this.NouveauClientField.Equals(value) != true)) {
                    this.NouveauClientField = value;
                    this.RaisePropertyChanged("NouveauClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string SupportDeDiffusion {
            get {
                return this.SupportDeDiffusionField;
            }
            set {
                if ((object.ReferenceEquals(this.SupportDeDiffusionField, value) != true)) {
                    this.SupportDeDiffusionField = value;
                    this.RaisePropertyChanged("SupportDeDiffusion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string NumeroVersion {
            get {
                return this.NumeroVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroVersionField, value) != true)) {
                    this.NumeroVersionField = value;
                    this.RaisePropertyChanged("NumeroVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string Edition {
            get {
                return this.EditionField;
            }
            set {
                if ((object.ReferenceEquals(this.EditionField, value) != true)) {
                    this.EditionField = value;
                    this.RaisePropertyChanged("Edition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<System.DateTime> DateDeDerniereMAJProduit {
            get {
                return this.DateDeDerniereMAJProduitField;
            }
            set {
                if ((this.DateDeDerniereMAJProduitField.Equals(value) != true)) {
                    this.DateDeDerniereMAJProduitField = value;
                    this.RaisePropertyChanged("DateDeDerniereMAJProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string BUProprietaire {
            get {
                return this.BUProprietaireField;
            }
            set {
                if ((object.ReferenceEquals(this.BUProprietaireField, value) != true)) {
                    this.BUProprietaireField = value;
                    this.RaisePropertyChanged("BUProprietaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ProposeParLaOuLesBU {
            get {
                return this.ProposeParLaOuLesBUField;
            }
            set {
                if ((object.ReferenceEquals(this.ProposeParLaOuLesBUField, value) != true)) {
                    this.ProposeParLaOuLesBUField = value;
                    this.RaisePropertyChanged("ProposeParLaOuLesBU");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public Typologie Typologie {
            get {
                return this.TypologieField;
            }
            set {
                if ((this.TypologieField.Equals(value) != true)) {
                    this.TypologieField = value;
                    this.RaisePropertyChanged("Typologie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public SousTypologie SousTypologie {
            get {
                return this.SousTypologieField;
            }
            set {
                if ((this.SousTypologieField.Equals(value) != true)) {
                    this.SousTypologieField = value;
                    this.RaisePropertyChanged("SousTypologie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string LigneProduit {
            get {
                return this.LigneProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneProduitField, value) != true)) {
                    this.LigneProduitField = value;
                    this.RaisePropertyChanged("LigneProduit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string Domaine {
            get {
                return this.DomaineField;
            }
            set {
                if ((object.ReferenceEquals(this.DomaineField, value) != true)) {
                    this.DomaineField = value;
                    this.RaisePropertyChanged("Domaine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string SecteurActivite {
            get {
                return this.SecteurActiviteField;
            }
            set {
                if ((object.ReferenceEquals(this.SecteurActiviteField, value) != true)) {
                    this.SecteurActiviteField = value;
                    this.RaisePropertyChanged("SecteurActivite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.Nullable<bool> ProduitPersonnalisable {
            get {
                return this.ProduitPersonnalisableField;
            }
            set {
                if ((this.ProduitPersonnalisableField.Equals(value) != true)) {
                    this.ProduitPersonnalisableField = value;
                    this.RaisePropertyChanged("ProduitPersonnalisable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string Usage {
            get {
                return this.UsageField;
            }
            set {
                if ((object.ReferenceEquals(this.UsageField, value) != true)) {
                    this.UsageField = value;
                    this.RaisePropertyChanged("Usage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Nullable<bool> MaintenanceAssistanceSage {
            get {
                return this.MaintenanceAssistanceSageField;
            }
            set {
                if ((this.MaintenanceAssistanceSageField.Equals(value) != true)) {
                    this.MaintenanceAssistanceSageField = value;
                    this.RaisePropertyChanged("MaintenanceAssistanceSage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string Hebergement {
            get {
                return this.HebergementField;
            }
            set {
                if ((object.ReferenceEquals(this.HebergementField, value) != true)) {
                    this.HebergementField = value;
                    this.RaisePropertyChanged("Hebergement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<int> NombreUtilisateursMaximum {
            get {
                return this.NombreUtilisateursMaximumField;
            }
            set {
                if ((this.NombreUtilisateursMaximumField.Equals(value) != true)) {
                    this.NombreUtilisateursMaximumField = value;
                    this.RaisePropertyChanged("NombreUtilisateursMaximum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string OSEtVersionsClient {
            get {
                return this.OSEtVersionsClientField;
            }
            set {
                if ((object.ReferenceEquals(this.OSEtVersionsClientField, value) != true)) {
                    this.OSEtVersionsClientField = value;
                    this.RaisePropertyChanged("OSEtVersionsClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string OSEtVersionsServeur {
            get {
                return this.OSEtVersionsServeurField;
            }
            set {
                if ((object.ReferenceEquals(this.OSEtVersionsServeurField, value) != true)) {
                    this.OSEtVersionsServeurField = value;
                    this.RaisePropertyChanged("OSEtVersionsServeur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string BaseDeDonneesEtVersions {
            get {
                return this.BaseDeDonneesEtVersionsField;
            }
            set {
                if ((object.ReferenceEquals(this.BaseDeDonneesEtVersionsField, value) != true)) {
                    this.BaseDeDonneesEtVersionsField = value;
                    this.RaisePropertyChanged("BaseDeDonneesEtVersions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public string ProduitsConnexes {
            get {
                return this.ProduitsConnexesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitsConnexesField, value) != true)) {
                    this.ProduitsConnexesField = value;
                    this.RaisePropertyChanged("ProduitsConnexes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string ProduitsCrosssell {
            get {
                return this.ProduitsCrosssellField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitsCrosssellField, value) != true)) {
                    this.ProduitsCrosssellField = value;
                    this.RaisePropertyChanged("ProduitsCrosssell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public string ProduitsUpsell {
            get {
                return this.ProduitsUpsellField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitsUpsellField, value) != true)) {
                    this.ProduitsUpsellField = value;
                    this.RaisePropertyChanged("ProduitsUpsell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string PrixAPartirDe {
            get {
                return this.PrixAPartirDeField;
            }
            set {
                if ((object.ReferenceEquals(this.PrixAPartirDeField, value) != true)) {
                    this.PrixAPartirDeField = value;
                    this.RaisePropertyChanged("PrixAPartirDe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public System.Nullable<bool> ProduitPrincipal {
            get {
                return this.ProduitPrincipalField;
            }
            set {
                if ((this.ProduitPrincipalField.Equals(value) != true)) {
                    this.ProduitPrincipalField = value;
                    this.RaisePropertyChanged("ProduitPrincipal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public ProtectionSpecifique ProtectionSpecifique {
            get {
                return this.ProtectionSpecifiqueField;
            }
            set {
                if ((this.ProtectionSpecifiqueField.Equals(value) != true)) {
                    this.ProtectionSpecifiqueField = value;
                    this.RaisePropertyChanged("ProtectionSpecifique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public ProtectionAttributs[] ProtectionAttributs {
            get {
                return this.ProtectionAttributsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtectionAttributsField, value) != true)) {
                    this.ProtectionAttributsField = value;
                    this.RaisePropertyChanged("ProtectionAttributs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public System.Nullable<bool> PrimeFideliteApplicable {
            get {
                return this.PrimeFideliteApplicableField;
            }
            set {
                if ((this.PrimeFideliteApplicableField.Equals(value) != true)) {
                    this.PrimeFideliteApplicableField = value;
                    this.RaisePropertyChanged("PrimeFideliteApplicable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public System.Nullable<bool> MAJInterditeSansContrat {
            get {
                return this.MAJInterditeSansContratField;
            }
            set {
                if ((this.MAJInterditeSansContratField.Equals(value) != true)) {
                    this.MAJInterditeSansContratField = value;
                    this.RaisePropertyChanged("MAJInterditeSansContrat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string CodeLogiciel {
            get {
                return this.CodeLogicielField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeLogicielField, value) != true)) {
                    this.CodeLogicielField = value;
                    this.RaisePropertyChanged("CodeLogiciel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public System.Nullable<bool> ChangementNumeroSerieSiMAJMajeure {
            get {
                return this.ChangementNumeroSerieSiMAJMajeureField;
            }
            set {
                if ((this.ChangementNumeroSerieSiMAJMajeureField.Equals(value) != true)) {
                    this.ChangementNumeroSerieSiMAJMajeureField = value;
                    this.RaisePropertyChanged("ChangementNumeroSerieSiMAJMajeure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public System.Nullable<bool> AssistanceIncluse {
            get {
                return this.AssistanceIncluseField;
            }
            set {
                if ((this.AssistanceIncluseField.Equals(value) != true)) {
                    this.AssistanceIncluseField = value;
                    this.RaisePropertyChanged("AssistanceIncluse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public System.Nullable<bool> Bundle {
            get {
                return this.BundleField;
            }
            set {
                if ((this.BundleField.Equals(value) != true)) {
                    this.BundleField = value;
                    this.RaisePropertyChanged("Bundle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public System.Nullable<bool> VenteVolumeAutorisee {
            get {
                return this.VenteVolumeAutoriseeField;
            }
            set {
                if ((this.VenteVolumeAutoriseeField.Equals(value) != true)) {
                    this.VenteVolumeAutoriseeField = value;
                    this.RaisePropertyChanged("VenteVolumeAutorisee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public System.Nullable<int> SLAPriseEnChargeHeure {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=54)]
        public System.Nullable<int> SLAResolutionHeure {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
        public string PremierNvMajeureUtilisantlaNlleProtection {
            get {
                return this.PremierNvMajeureUtilisantlaNlleProtectionField;
            }
            set {
                if ((object.ReferenceEquals(this.PremierNvMajeureUtilisantlaNlleProtectionField, value) != true)) {
                    this.PremierNvMajeureUtilisantlaNlleProtectionField = value;
                    this.RaisePropertyChanged("PremierNvMajeureUtilisantlaNlleProtection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=56)]
        public string URLCatalogueWeb {
            get {
                return this.URLCatalogueWebField;
            }
            set {
                if ((object.ReferenceEquals(this.URLCatalogueWebField, value) != true)) {
                    this.URLCatalogueWebField = value;
                    this.RaisePropertyChanged("URLCatalogueWeb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=57)]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=58)]
        public System.Nullable<long> DSCID {
            get {
                return this.DSCIDField;
            }
            set {
                if ((this.DSCIDField.Equals(value) != true)) {
                    this.DSCIDField = value;
                    this.RaisePropertyChanged("DSCID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=59)]
        public System.Nullable<long> ContextNotification {
            get {
                return this.ContextNotificationField;
            }
            set {
                if ((this.ContextNotificationField.Equals(value) != true)) {
                    this.ContextNotificationField = value;
                    this.RaisePropertyChanged("ContextNotification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=60)]
        public System.Nullable<int> LastUpdateSource {
            get {
                return this.LastUpdateSourceField;
            }
            set {
                if ((this.LastUpdateSourceField.Equals(value) != true)) {
                    this.LastUpdateSourceField = value;
                    this.RaisePropertyChanged("LastUpdateSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=61)]
        public System.Nullable<System.DateTime> LastUpdate {
            get {
                return this.LastUpdateField;
            }
            set {
                if ((this.LastUpdateField.Equals(value) != true)) {
                    this.LastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=62)]
        public System.Nullable<System.DateTime> CRMLastUpdate {
            get {
                return this.CRMLastUpdateField;
            }
            set {
                if ((this.CRMLastUpdateField.Equals(value) != true)) {
                    this.CRMLastUpdateField = value;
                    this.RaisePropertyChanged("CRMLastUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=63)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=64)]
        public string CRMGuid {
            get {
                return this.CRMGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.CRMGuidField, value) != true)) {
                    this.CRMGuidField = value;
                    this.RaisePropertyChanged("CRMGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=65)]
        public BUCampagne BUReconnaissanceDeRevenu {
            get {
                return this.BUReconnaissanceDeRevenuField;
            }
            set {
                if ((this.BUReconnaissanceDeRevenuField.Equals(value) != true)) {
                    this.BUReconnaissanceDeRevenuField = value;
                    this.RaisePropertyChanged("BUReconnaissanceDeRevenu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=66)]
        public System.Nullable<bool> EligibleSWA {
            get {
                return this.EligibleSWAField;
            }
            set {
                if ((this.EligibleSWAField.Equals(value) != true)) {
                    this.EligibleSWAField = value;
                    this.RaisePropertyChanged("EligibleSWA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=67)]
        public string FormulaireZendesk {
            get {
                return this.FormulaireZendeskField;
            }
            set {
                if ((object.ReferenceEquals(this.FormulaireZendeskField, value) != true)) {
                    this.FormulaireZendeskField = value;
                    this.RaisePropertyChanged("FormulaireZendesk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=68)]
        public EligibleSupport EligibleSupport {
            get {
                return this.EligibleSupportField;
            }
            set {
                if ((this.EligibleSupportField.Equals(value) != true)) {
                    this.EligibleSupportField = value;
                    this.RaisePropertyChanged("EligibleSupport");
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
