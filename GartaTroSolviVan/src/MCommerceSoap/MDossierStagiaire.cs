namespace GartaTro.SolviVan.MCommerceSoap
{
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDossierStagiaire", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MDossierStagiaire : _BaseCommerce
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.StatutDossierStagiaire StatutField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Interlocuteur_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Session_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MSession SessionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MInterlocuteur InterlocuteurField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GartaTro.SolviVan.MCommerceSoap.StatutDossierStagiaire Statut
        {
            get
            {
                return this.StatutField;
            }
            set
            {
                if ((this.StatutField.Equals(value) != true))
                {
                    this.StatutField = value;
                    this.RaisePropertyChanged("Statut");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<long> Interlocuteur_PivotId
        {
            get
            {
                return this.Interlocuteur_PivotIdField;
            }
            set
            {
                if ((this.Interlocuteur_PivotIdField.Equals(value) != true))
                {
                    this.Interlocuteur_PivotIdField = value;
                    this.RaisePropertyChanged("Interlocuteur_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<long> Session_PivotId
        {
            get
            {
                return this.Session_PivotIdField;
            }
            set
            {
                if ((this.Session_PivotIdField.Equals(value) != true))
                {
                    this.Session_PivotIdField = value;
                    this.RaisePropertyChanged("Session_PivotId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public GartaTro.SolviVan.MCommerceSoap.MSession Session
        {
            get
            {
                return this.SessionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SessionField, value) != true))
                {
                    this.SessionField = value;
                    this.RaisePropertyChanged("Session");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public GartaTro.SolviVan.MCommerceSoap.MInterlocuteur Interlocuteur
        {
            get
            {
                return this.InterlocuteurField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InterlocuteurField, value) != true))
                {
                    this.InterlocuteurField = value;
                    this.RaisePropertyChanged("Interlocuteur");
                }
            }
        }
    }
}
