namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Valeurs possibles du Tag "Usage" pour la signature des packages
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Usage", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum Usage {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEI = 100000000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Demonstration = 100000001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NFR = 100000002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Operationnel = 100000003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Education = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Beta = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pret = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Licencedeveloppement = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EquipementClient = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VDA = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VDS = 100000010,
    }
}
