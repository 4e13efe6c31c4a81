namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Définit les champs à remplir d'une entité Interlocuteur
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeInterlocuteurEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeInterlocuteurEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillCompetence = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillAdresse = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillInterlocuteurRole = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTiers = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillCertifications = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillActivites = 64,
    }
}
