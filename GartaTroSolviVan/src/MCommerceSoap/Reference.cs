namespace GartaTro.SolviVan.MCommerceSoap {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSession", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MSession : _BaseCommerce {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.SessionDivision BUField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.SessionType TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double NombreDeJoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DureeEnHeuresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateDebutSessionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateFinSessionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NombreMaxParticipantsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NombreInscritsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MProduit ProduitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Produit_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MSite SiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Site_PivotIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LibelleFormationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.Public PublicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MSeances SeancesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Service {
            get {
                return this.ServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceField, value) != true)) {
                    this.ServiceField = value;
                    this.RaisePropertyChanged("Service");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public GartaTro.SolviVan.MCommerceSoap.SessionDivision BU {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public GartaTro.SolviVan.MCommerceSoap.SessionType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double NombreDeJours {
            get {
                return this.NombreDeJoursField;
            }
            set {
                if ((this.NombreDeJoursField.Equals(value) != true)) {
                    this.NombreDeJoursField = value;
                    this.RaisePropertyChanged("NombreDeJours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double DureeEnHeures {
            get {
                return this.DureeEnHeuresField;
            }
            set {
                if ((this.DureeEnHeuresField.Equals(value) != true)) {
                    this.DureeEnHeuresField = value;
                    this.RaisePropertyChanged("DureeEnHeures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<System.DateTime> DateDebutSession {
            get {
                return this.DateDebutSessionField;
            }
            set {
                if ((this.DateDebutSessionField.Equals(value) != true)) {
                    this.DateDebutSessionField = value;
                    this.RaisePropertyChanged("DateDebutSession");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<System.DateTime> DateFinSession {
            get {
                return this.DateFinSessionField;
            }
            set {
                if ((this.DateFinSessionField.Equals(value) != true)) {
                    this.DateFinSessionField = value;
                    this.RaisePropertyChanged("DateFinSession");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<int> NombreMaxParticipants {
            get {
                return this.NombreMaxParticipantsField;
            }
            set {
                if ((this.NombreMaxParticipantsField.Equals(value) != true)) {
                    this.NombreMaxParticipantsField = value;
                    this.RaisePropertyChanged("NombreMaxParticipants");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<int> NombreInscrits {
            get {
                return this.NombreInscritsField;
            }
            set {
                if ((this.NombreInscritsField.Equals(value) != true)) {
                    this.NombreInscritsField = value;
                    this.RaisePropertyChanged("NombreInscrits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public GartaTro.SolviVan.MCommerceSoap.MProduit Produit {
            get {
                return this.ProduitField;
            }
            set {
                if ((object.ReferenceEquals(this.ProduitField, value) != true)) {
                    this.ProduitField = value;
                    this.RaisePropertyChanged("Produit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public GartaTro.SolviVan.MCommerceSoap.MSite Site {
            get {
                return this.SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteField, value) != true)) {
                    this.SiteField = value;
                    this.RaisePropertyChanged("Site");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<long> Site_PivotId {
            get {
                return this.Site_PivotIdField;
            }
            set {
                if ((this.Site_PivotIdField.Equals(value) != true)) {
                    this.Site_PivotIdField = value;
                    this.RaisePropertyChanged("Site_PivotId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string LibelleFormation {
            get {
                return this.LibelleFormationField;
            }
            set {
                if ((object.ReferenceEquals(this.LibelleFormationField, value) != true)) {
                    this.LibelleFormationField = value;
                    this.RaisePropertyChanged("LibelleFormation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public GartaTro.SolviVan.MCommerceSoap.Public Public {
            get {
                return this.PublicField;
            }
            set {
                if ((this.PublicField.Equals(value) != true)) {
                    this.PublicField = value;
                    this.RaisePropertyChanged("Public");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public GartaTro.SolviVan.MCommerceSoap.MSeances Seances {
            get {
                return this.SeancesField;
            }
            set {
                if ((object.ReferenceEquals(this.SeancesField, value) != true)) {
                    this.SeancesField = value;
                    this.RaisePropertyChanged("Seances");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MSite : _BaseCommerce {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Rue1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Rue2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Rue3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VilleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodePostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegionProvinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string URLInformationsPratiquesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rue1 {
            get {
                return this.Rue1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rue1Field, value) != true)) {
                    this.Rue1Field = value;
                    this.RaisePropertyChanged("Rue1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rue2 {
            get {
                return this.Rue2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rue2Field, value) != true)) {
                    this.Rue2Field = value;
                    this.RaisePropertyChanged("Rue2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rue3 {
            get {
                return this.Rue3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rue3Field, value) != true)) {
                    this.Rue3Field = value;
                    this.RaisePropertyChanged("Rue3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ville {
            get {
                return this.VilleField;
            }
            set {
                if ((object.ReferenceEquals(this.VilleField, value) != true)) {
                    this.VilleField = value;
                    this.RaisePropertyChanged("Ville");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CodePostal {
            get {
                return this.CodePostalField;
            }
            set {
                if ((object.ReferenceEquals(this.CodePostalField, value) != true)) {
                    this.CodePostalField = value;
                    this.RaisePropertyChanged("CodePostal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string RegionProvince {
            get {
                return this.RegionProvinceField;
            }
            set {
                if ((object.ReferenceEquals(this.RegionProvinceField, value) != true)) {
                    this.RegionProvinceField = value;
                    this.RaisePropertyChanged("RegionProvince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Pays {
            get {
                return this.PaysField;
            }
            set {
                if ((object.ReferenceEquals(this.PaysField, value) != true)) {
                    this.PaysField = value;
                    this.RaisePropertyChanged("Pays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string URLInformationsPratiques {
            get {
                return this.URLInformationsPratiquesField;
            }
            set {
                if ((object.ReferenceEquals(this.URLInformationsPratiquesField, value) != true)) {
                    this.URLInformationsPratiquesField = value;
                    this.RaisePropertyChanged("URLInformationsPratiques");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSeance", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    [System.SerializableAttribute()]
    public class MSeance : _BaseCommerce {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HeureDebutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HeureFinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Ressource_SalleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Ressource_FormateurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MSession SessionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Session_PivotIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HeureDebut {
            get {
                return this.HeureDebutField;
            }
            set {
                if ((this.HeureDebutField.Equals(value) != true)) {
                    this.HeureDebutField = value;
                    this.RaisePropertyChanged("HeureDebut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HeureFin {
            get {
                return this.HeureFinField;
            }
            set {
                if ((this.HeureFinField.Equals(value) != true)) {
                    this.HeureFinField = value;
                    this.RaisePropertyChanged("HeureFin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ressource_Salle {
            get {
                return this.Ressource_SalleField;
            }
            set {
                if ((object.ReferenceEquals(this.Ressource_SalleField, value) != true)) {
                    this.Ressource_SalleField = value;
                    this.RaisePropertyChanged("Ressource_Salle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Ressource_Formateur {
            get {
                return this.Ressource_FormateurField;
            }
            set {
                if ((object.ReferenceEquals(this.Ressource_FormateurField, value) != true)) {
                    this.Ressource_FormateurField = value;
                    this.RaisePropertyChanged("Ressource_Formateur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public GartaTro.SolviVan.MCommerceSoap.MSession Session {
            get {
                return this.SessionField;
            }
            set {
                if ((object.ReferenceEquals(this.SessionField, value) != true)) {
                    this.SessionField = value;
                    this.RaisePropertyChanged("Session");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public long Session_PivotId {
            get {
                return this.Session_PivotIdField;
            }
            set {
                if ((this.Session_PivotIdField.Equals(value) != true)) {
                    this.Session_PivotIdField = value;
                    this.RaisePropertyChanged("Session_PivotId");
                }
            }
        }
    }
}
