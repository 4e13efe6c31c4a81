namespace GartaTro.SolviVan.MTiersSoap
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MJournalRef", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public class MJournalRef : MJournalRefRoot
    {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MTiers TiersField;        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MLigneParc LigneParcField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MInterlocuteur InterlocuteurField;

        /// <summary>
        /// Liens avec le tiers du journal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MTiers Tiers {
            get {
                return this.TiersField;
            }
            set {
                if ((object.ReferenceEquals(this.TiersField, value) != true)) {
                    this.TiersField = value;
                    this.RaisePropertyChanged("Tiers");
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
        
        /// <summary>
        /// Liens avec l'interlocuteur du journal.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public MInterlocuteur Interlocuteur {
            get {
                return this.InterlocuteurField;
            }
            set {
                if ((object.ReferenceEquals(this.InterlocuteurField, value) != true)) {
                    this.InterlocuteurField = value;
                    this.RaisePropertyChanged("Interlocuteur");
                }
            }
        }
    }
}
