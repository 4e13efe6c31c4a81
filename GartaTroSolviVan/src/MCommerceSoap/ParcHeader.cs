namespace GartaTro.SolviVan.MCommerceSoap {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParcHeader", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class ParcHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLigneParc ParentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentPivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CameleonReferenceProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CameleonLibelleProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersDetenteurPivotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersDetenteurPivot_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceTiersCacheExterneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersUtilisateurPivotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersUtilisateurPivot_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersRevendeurPivotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersRevendeurPivot_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersPrescripteurPivotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersPrescripteurPivot_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersMaintenancePivotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TiersMaintenancePivot_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LigneProduitCameleonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LigneProduit LigneProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeProduitCameleonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TypeProduit TypeProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SousTypeProduitCameleonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SousTypeProduit SousTypeProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ProductPivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeArticleIsisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LibelleArticleIsisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSerieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSerieInstalleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateVenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateVenteInitialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateDebutPrevuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateDebutReelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateFinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateInactivationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CouleurParc CouleurParcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CouleurTelephone CouleurTelephoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModeCommercialisationCameleonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ModeCommercialisation ModeCommercialisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Division DivisionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Produit_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeTiersHistoriqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EnumModeRevalorisation ModeRevalorisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeaderTypeFluxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateDernierCalculCleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ParcActif_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ParcSuivant_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HeaderOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParcPrecedent_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateCreatedBureauField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TypeSwitch TypeSwitchField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PNPReferenceSwitchField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MLigneParc Parent {
            get {
                return this.ParentField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentField, value) != true)) {
                    this.ParentField = value;
                    this.RaisePropertyChanged("Parent");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ParentPivotId {
            get {
                return this.ParentPivotIdField;
            }
            set {
                if ((this.ParentPivotIdField.Equals(value) != true)) {
                    this.ParentPivotIdField = value;
                    this.RaisePropertyChanged("ParentPivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CameleonReferenceProduit {
            get {
                return this.CameleonReferenceProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.CameleonReferenceProduitField, value) != true)) {
                    this.CameleonReferenceProduitField = value;
                    this.RaisePropertyChanged("CameleonReferenceProduit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string CameleonLibelleProduit {
            get {
                return this.CameleonLibelleProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.CameleonLibelleProduitField, value) != true)) {
                    this.CameleonLibelleProduitField = value;
                    this.RaisePropertyChanged("CameleonLibelleProduit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public MTiers TiersDetenteurPivot {
            get {
                return this.TiersDetenteurPivotField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersDetenteurPivotField, value) != true)) {
                    this.TiersDetenteurPivotField = value;
                    this.RaisePropertyChanged("TiersDetenteurPivot");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<long> TiersDetenteurPivot_PivotId {
            get {
                return this.TiersDetenteurPivot_PivotIdField;
            }
            set {
                if ((this.TiersDetenteurPivot_PivotIdField.Equals(value) != true)) {
                    this.TiersDetenteurPivot_PivotIdField = value;
                    this.RaisePropertyChanged("TiersDetenteurPivot_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string ReferenceTiersCacheExterne {
            get {
                return this.ReferenceTiersCacheExterneField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceTiersCacheExterneField, value) != true)) {
                    this.ReferenceTiersCacheExterneField = value;
                    this.RaisePropertyChanged("ReferenceTiersCacheExterne");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public MTiers TiersUtilisateurPivot {
            get {
                return this.TiersUtilisateurPivotField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersUtilisateurPivotField, value) != true)) {
                    this.TiersUtilisateurPivotField = value;
                    this.RaisePropertyChanged("TiersUtilisateurPivot");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<long> TiersUtilisateurPivot_PivotId {
            get {
                return this.TiersUtilisateurPivot_PivotIdField;
            }
            set {
                if ((this.TiersUtilisateurPivot_PivotIdField.Equals(value) != true)) {
                    this.TiersUtilisateurPivot_PivotIdField = value;
                    this.RaisePropertyChanged("TiersUtilisateurPivot_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public MTiers TiersRevendeurPivot {
            get {
                return this.TiersRevendeurPivotField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersRevendeurPivotField, value) != true)) {
                    this.TiersRevendeurPivotField = value;
                    this.RaisePropertyChanged("TiersRevendeurPivot");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<long> TiersRevendeurPivot_PivotId {
            get {
                return this.TiersRevendeurPivot_PivotIdField;
            }
            set {
                if ((this.TiersRevendeurPivot_PivotIdField.Equals(value) != true)) {
                    this.TiersRevendeurPivot_PivotIdField = value;
                    this.RaisePropertyChanged("TiersRevendeurPivot_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public MTiers TiersPrescripteurPivot {
            get {
                return this.TiersPrescripteurPivotField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersPrescripteurPivotField, value) != true)) {
                    this.TiersPrescripteurPivotField = value;
                    this.RaisePropertyChanged("TiersPrescripteurPivot");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<long> TiersPrescripteurPivot_PivotId {
            get {
                return this.TiersPrescripteurPivot_PivotIdField;
            }
            set {
                if ((this.TiersPrescripteurPivot_PivotIdField.Equals(value) != true)) {
                    this.TiersPrescripteurPivot_PivotIdField = value;
                    this.RaisePropertyChanged("TiersPrescripteurPivot_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public MTiers TiersMaintenancePivot {
            get {
                return this.TiersMaintenancePivotField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersMaintenancePivotField, value) != true)) {
                    this.TiersMaintenancePivotField = value;
                    this.RaisePropertyChanged("TiersMaintenancePivot");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<long> TiersMaintenancePivot_PivotId {
            get {
                return this.TiersMaintenancePivot_PivotIdField;
            }
            set {
                if ((this.TiersMaintenancePivot_PivotIdField.Equals(value) != true)) {
                    this.TiersMaintenancePivot_PivotIdField = value;
                    this.RaisePropertyChanged("TiersMaintenancePivot_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string LigneProduitCameleon {
            get {
                return this.LigneProduitCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.LigneProduitCameleonField, value) != true)) {
                    this.LigneProduitCameleonField = value;
                    this.RaisePropertyChanged("LigneProduitCameleon");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public LigneProduit LigneProduit {
            get {
                return this.LigneProduitField;
            }
            set {
                if ((this.LigneProduitField.Equals(value) != true)) {
                    this.LigneProduitField = value;
                    this.RaisePropertyChanged("LigneProduit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string TypeProduitCameleon {
            get {
                return this.TypeProduitCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeProduitCameleonField, value) != true)) {
                    this.TypeProduitCameleonField = value;
                    this.RaisePropertyChanged("TypeProduitCameleon");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public TypeProduit TypeProduit {
            get {
                return this.TypeProduitField;
            }
            set {
                if ((this.TypeProduitField.Equals(value) != true)) {
                    this.TypeProduitField = value;
                    this.RaisePropertyChanged("TypeProduit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string SousTypeProduitCameleon {
            get {
                return this.SousTypeProduitCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.SousTypeProduitCameleonField, value) != true)) {
                    this.SousTypeProduitCameleonField = value;
                    this.RaisePropertyChanged("SousTypeProduitCameleon");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public SousTypeProduit SousTypeProduit {
            get {
                return this.SousTypeProduitField;
            }
            set {
                if ((this.SousTypeProduitField.Equals(value) != true)) {
                    this.SousTypeProduitField = value;
                    this.RaisePropertyChanged("SousTypeProduit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public long ProductPivotId {
            get {
                return this.ProductPivotIdField;
            }
            set {
                if ((this.ProductPivotIdField.Equals(value) != true)) {
                    this.ProductPivotIdField = value;
                    this.RaisePropertyChanged("ProductPivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string CodeArticleIsis {
            get {
                return this.CodeArticleIsisField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeArticleIsisField, value) != true)) {
                    this.CodeArticleIsisField = value;
                    this.RaisePropertyChanged("CodeArticleIsis");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string LibelleArticleIsis {
            get {
                return this.LibelleArticleIsisField;
            }
            set {
                if ((object.ReferenceEquals(this.LibelleArticleIsisField, value) != true)) {
                    this.LibelleArticleIsisField = value;
                    this.RaisePropertyChanged("LibelleArticleIsis");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string NumeroSerie {
            get {
                return this.NumeroSerieField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSerieField, value) != true)) {
                    this.NumeroSerieField = value;
                    this.RaisePropertyChanged("NumeroSerie");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string NumeroSerieInstalle {
            get {
                return this.NumeroSerieInstalleField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSerieInstalleField, value) != true)) {
                    this.NumeroSerieInstalleField = value;
                    this.RaisePropertyChanged("NumeroSerieInstalle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.DateTime DateVente {
            get {
                return this.DateVenteField;
            }
            set {
                if ((this.DateVenteField.Equals(value) != true)) {
                    this.DateVenteField = value;
                    this.RaisePropertyChanged("DateVente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.DateTime DateVenteInitiale {
            get {
                return this.DateVenteInitialeField;
            }
            set {
                if ((this.DateVenteInitialeField.Equals(value) != true)) {
                    this.DateVenteInitialeField = value;
                    this.RaisePropertyChanged("DateVenteInitiale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.DateTime DateDebutPrevu {
            get {
                return this.DateDebutPrevuField;
            }
            set {
                if ((this.DateDebutPrevuField.Equals(value) != true)) {
                    this.DateDebutPrevuField = value;
                    this.RaisePropertyChanged("DateDebutPrevu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.DateTime DateDebutReel {
            get {
                return this.DateDebutReelField;
            }
            set {
                if ((this.DateDebutReelField.Equals(value) != true)) {
                    this.DateDebutReelField = value;
                    this.RaisePropertyChanged("DateDebutReel");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.DateTime DateFin {
            get {
                return this.DateFinField;
            }
            set {
                if ((this.DateFinField.Equals(value) != true)) {
                    this.DateFinField = value;
                    this.RaisePropertyChanged("DateFin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.DateTime DateInactivation {
            get {
                return this.DateInactivationField;
            }
            set {
                if ((this.DateInactivationField.Equals(value) != true)) {
                    this.DateInactivationField = value;
                    this.RaisePropertyChanged("DateInactivation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public CouleurParc CouleurParc {
            get {
                return this.CouleurParcField;
            }
            set {
                if ((this.CouleurParcField.Equals(value) != true)) {
                    this.CouleurParcField = value;
                    this.RaisePropertyChanged("CouleurParc");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public CouleurTelephone CouleurTelephone {
            get {
                return this.CouleurTelephoneField;
            }
            set {
                if ((this.CouleurTelephoneField.Equals(value) != true)) {
                    this.CouleurTelephoneField = value;
                    this.RaisePropertyChanged("CouleurTelephone");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string ModeCommercialisationCameleon {
            get {
                return this.ModeCommercialisationCameleonField;
            }
            set {
                if ((object.ReferenceEquals(this.ModeCommercialisationCameleonField, value) != true)) {
                    this.ModeCommercialisationCameleonField = value;
                    this.RaisePropertyChanged("ModeCommercialisationCameleon");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public ModeCommercialisation ModeCommercialisation {
            get {
                return this.ModeCommercialisationField;
            }
            set {
                if ((this.ModeCommercialisationField.Equals(value) != true)) {
                    this.ModeCommercialisationField = value;
                    this.RaisePropertyChanged("ModeCommercialisation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public Division Division {
            get {
                return this.DivisionField;
            }
            set {
                if ((this.DivisionField.Equals(value) != true)) {
                    this.DivisionField = value;
                    this.RaisePropertyChanged("Division");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public System.Nullable<long> Produit_PivotId {
            get {
                return this.Produit_PivotIdField;
            }
            set {
                if ((this.Produit_PivotIdField.Equals(value) != true)) {
                    this.Produit_PivotIdField = value;
                    this.RaisePropertyChanged("Produit_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public EnumModeRevalorisation ModeRevalorisation {
            get {
                return this.ModeRevalorisationField;
            }
            set {
                if ((this.ModeRevalorisationField.Equals(value) != true)) {
                    this.ModeRevalorisationField = value;
                    this.RaisePropertyChanged("ModeRevalorisation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string HeaderTypeFlux {
            get {
                return this.HeaderTypeFluxField;
            }
            set {
                if ((object.ReferenceEquals(this.HeaderTypeFluxField, value) != true)) {
                    this.HeaderTypeFluxField = value;
                    this.RaisePropertyChanged("HeaderTypeFlux");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public System.DateTime DateDernierCalculCle {
            get {
                return this.DateDernierCalculCleField;
            }
            set {
                if ((this.DateDernierCalculCleField.Equals(value) != true)) {
                    this.DateDernierCalculCleField = value;
                    this.RaisePropertyChanged("DateDernierCalculCle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public System.Nullable<long> ParcActif_PivotId {
            get {
                return this.ParcActif_PivotIdField;
            }
            set {
                if ((this.ParcActif_PivotIdField.Equals(value) != true)) {
                    this.ParcActif_PivotIdField = value;
                    this.RaisePropertyChanged("ParcActif_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public System.Nullable<long> ParcSuivant_PivotId {
            get {
                return this.ParcSuivant_PivotIdField;
            }
            set {
                if ((this.ParcSuivant_PivotIdField.Equals(value) != true)) {
                    this.ParcSuivant_PivotIdField = value;
                    this.RaisePropertyChanged("ParcSuivant_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public System.Nullable<int> HeaderOrder {
            get {
                return this.HeaderOrderField;
            }
            set {
                if ((this.HeaderOrderField.Equals(value) != true)) {
                    this.HeaderOrderField = value;
                    this.RaisePropertyChanged("HeaderOrder");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public string ParcPrecedent_PivotId {
            get {
                return this.ParcPrecedent_PivotIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcPrecedent_PivotIdField, value) != true)) {
                    this.ParcPrecedent_PivotIdField = value;
                    this.RaisePropertyChanged("ParcPrecedent_PivotId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public System.Nullable<System.DateTime> DateCreatedBureau {
            get {
                return this.DateCreatedBureauField;
            }
            set {
                if ((this.DateCreatedBureauField.Equals(value) != true)) {
                    this.DateCreatedBureauField = value;
                    this.RaisePropertyChanged("DateCreatedBureau");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public TypeSwitch TypeSwitch {
            get {
                return this.TypeSwitchField;
            }
            set {
                if ((this.TypeSwitchField.Equals(value) != true)) {
                    this.TypeSwitchField = value;
                    this.RaisePropertyChanged("TypeSwitch");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string PNPReferenceSwitch {
            get {
                return this.PNPReferenceSwitchField;
            }
            set {
                if ((object.ReferenceEquals(this.PNPReferenceSwitchField, value) != true)) {
                    this.PNPReferenceSwitchField = value;
                    this.RaisePropertyChanged("PNPReferenceSwitch");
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
