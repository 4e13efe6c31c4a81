namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Définit les champs à remplir d'une entité TypeCertification
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeTypeCertificationEntity", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypeTypeCertificationEntity {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillCertification = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FillTypePartenariat = 4,
    }
}
