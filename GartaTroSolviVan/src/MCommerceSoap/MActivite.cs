namespace GartaTro.SolviVan.MCommerceSoap
{
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MActivite", Namespace="http://schemas.datacontract.org/2004/07/SM.Commerce.Entities")]
    public class MActivite : _BaseCommerce
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.TypeActivite TypeActiviteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CommunicationExterneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LienPieceJointeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreeParField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateCreationActiviteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModifieParField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateModificationActiviteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MInterlocuteur InterlocuteurField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> Interlocuteur_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GartaTro.SolviVan.MCommerceSoap.MDemande DemandeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Demande_PivotIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitreField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GartaTro.SolviVan.MCommerceSoap.TypeActivite TypeActivite
        {
            get
            {
                return this.TypeActiviteField;
            }
            set
            {
                if ((this.TypeActiviteField.Equals(value) != true))
                {
                    this.TypeActiviteField = value;
                    this.RaisePropertyChanged("TypeActivite");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<bool> CommunicationExterne
        {
            get
            {
                return this.CommunicationExterneField;
            }
            set
            {
                if ((this.CommunicationExterneField.Equals(value) != true))
                {
                    this.CommunicationExterneField = value;
                    this.RaisePropertyChanged("CommunicationExterne");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string LienPieceJointe
        {
            get
            {
                return this.LienPieceJointeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LienPieceJointeField, value) != true))
                {
                    this.LienPieceJointeField = value;
                    this.RaisePropertyChanged("LienPieceJointe");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CreePar
        {
            get
            {
                return this.CreeParField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CreeParField, value) != true))
                {
                    this.CreeParField = value;
                    this.RaisePropertyChanged("CreePar");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<System.DateTime> DateCreationActivite
        {
            get
            {
                return this.DateCreationActiviteField;
            }
            set
            {
                if ((this.DateCreationActiviteField.Equals(value) != true))
                {
                    this.DateCreationActiviteField = value;
                    this.RaisePropertyChanged("DateCreationActivite");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string ModifiePar
        {
            get
            {
                return this.ModifieParField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ModifieParField, value) != true))
                {
                    this.ModifieParField = value;
                    this.RaisePropertyChanged("ModifiePar");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<System.DateTime> DateModificationActivite
        {
            get
            {
                return this.DateModificationActiviteField;
            }
            set
            {
                if ((this.DateModificationActiviteField.Equals(value) != true))
                {
                    this.DateModificationActiviteField = value;
                    this.RaisePropertyChanged("DateModificationActivite");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public long Demande_PivotId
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

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Titre
        {
            get
            {
                return this.TitreField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TitreField, value) != true))
                {
                    this.TitreField = value;
                    this.RaisePropertyChanged("Titre");
                }
            }
        }
    }
}
