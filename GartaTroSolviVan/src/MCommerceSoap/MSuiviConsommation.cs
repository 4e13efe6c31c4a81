namespace GartaTro.SolviVan.MCommerceSoap
{
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MSuiviConsommation", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MSuiviConsommation : _BaseCommerce
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateConsommationField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> QuantiteConsommeeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SoldePrecedentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MLigneParc LigneParcField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> LigneParc_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MDemande DemandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Demande_PivotIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateConsommation
        {
            get
            {
                return this.DateConsommationField;
            }
            set
            {
                if ((this.DateConsommationField.Equals(value) != true))
                {
                    this.DateConsommationField = value;
                    this.RaisePropertyChanged("DateConsommation");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> QuantiteConsommee
        {
            get
            {
                return this.QuantiteConsommeeField;
            }
            set
            {
                if ((this.QuantiteConsommeeField.Equals(value) != true))
                {
                    this.QuantiteConsommeeField = value;
                    this.RaisePropertyChanged("QuantiteConsommee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> SoldePrecedent
        {
            get
            {
                return this.SoldePrecedentField;
            }
            set
            {
                if ((this.SoldePrecedentField.Equals(value) != true))
                {
                    this.SoldePrecedentField = value;
                    this.RaisePropertyChanged("SoldePrecedent");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public GartaTro.SolviVan.MCommerceSoap.MLigneParc LigneParc
        {
            get
            {
                return this.LigneParcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LigneParcField, value) != true))
                {
                    this.LigneParcField = value;
                    this.RaisePropertyChanged("LigneParc");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<long> LigneParc_PivotId
        {
            get
            {
                return this.LigneParc_PivotIdField;
            }
            set
            {
                if ((this.LigneParc_PivotIdField.Equals(value) != true))
                {
                    this.LigneParc_PivotIdField = value;
                    this.RaisePropertyChanged("LigneParc_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public GartaTro.SolviVan.MCommerceSoap.MDemande Demande
        {
            get
            {
                return this.DemandeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DemandeField, value) != true))
                {
                    this.DemandeField = value;
                    this.RaisePropertyChanged("Demande");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<long> Demande_PivotId
        {
            get
            {
                return this.Demande_PivotIdField;
            }
            set
            {
                if ((this.Demande_PivotIdField.Equals(value) != true))
                {
                    this.Demande_PivotIdField = value;
                    this.RaisePropertyChanged("Demande_PivotId");
                }
            }
        }
    }
}
