namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Définit les champs à remplir d'une entité JournalRef
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeJournalRefEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeJournalRefEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillLigneParc = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiers = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillInterlocuteur = 8,
    }
}
