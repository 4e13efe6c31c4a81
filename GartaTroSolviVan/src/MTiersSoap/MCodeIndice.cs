namespace GartaTro.SolviVan.MTiersSoap
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MCodeIndice", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class MCodeIndice : _BaseTiers
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Hidden_LineIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code_IndiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Valeur_IndiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Date_DebutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime Date_FinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CoefficientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_IndiceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Hidden_LineID {
            get {
                return this.Hidden_LineIDField;
            }
            set {
                if ((this.Hidden_LineIDField.Equals(value) != true)) {
                    this.Hidden_LineIDField = value;
                    this.RaisePropertyChanged("Hidden_LineID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Code_Indice {
            get {
                return this.Code_IndiceField;
            }
            set {
                if ((object.ReferenceEquals(this.Code_IndiceField, value) != true)) {
                    this.Code_IndiceField = value;
                    this.RaisePropertyChanged("Code_Indice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Valeur_Indice {
            get {
                return this.Valeur_IndiceField;
            }
            set {
                if ((object.ReferenceEquals(this.Valeur_IndiceField, value) != true)) {
                    this.Valeur_IndiceField = value;
                    this.RaisePropertyChanged("Valeur_Indice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime Date_Debut {
            get {
                return this.Date_DebutField;
            }
            set {
                if ((this.Date_DebutField.Equals(value) != true)) {
                    this.Date_DebutField = value;
                    this.RaisePropertyChanged("Date_Debut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime Date_Fin {
            get {
                return this.Date_FinField;
            }
            set {
                if ((this.Date_FinField.Equals(value) != true)) {
                    this.Date_FinField = value;
                    this.RaisePropertyChanged("Date_Fin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double Coefficient {
            get {
                return this.CoefficientField;
            }
            set {
                if ((this.CoefficientField.Equals(value) != true)) {
                    this.CoefficientField = value;
                    this.RaisePropertyChanged("Coefficient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Nom_Indice {
            get {
                return this.Nom_IndiceField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_IndiceField, value) != true)) {
                    this.Nom_IndiceField = value;
                    this.RaisePropertyChanged("Nom_Indice");
                }
            }
        }
    }
}
