namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les différentes  types  de partenariat
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypePartenariatAgrege", Namespace="http://schemas.datacontract.org/2004/07/SM.Tiers.Entities")]
    public enum TypePartenariatAgrege {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EgsExport = 100000004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdemAgrementAgregeMgeFrance = 100000005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GrossisteExport = 100000006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurExport = 100000007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pcb = 100000008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prescripteur = 100000009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aa = 100000010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Major = 100000011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ecs = 100000012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurNonAgree = 100000013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccs = 100000014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cems = 100000015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pems = 100000016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pcs = 100000017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmsEditeurMetier = 100000018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Egs = 100000019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alliance = 100000020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scp = 100000021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integrateur = 100000022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Isv = 100000023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireSolutionsMetier = 100000024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Agree = 100000025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AgreeEnPlanAccompagnement = 100000026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonAgree = 100000027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CentreCompetenceSage = 100000028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CentreEditeurMetierSage = 100000029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EditeurMetierSage = 100000030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EspaceGestionSage = 100000031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Labelise = 100000032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireConseilBatiment = 100000033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireConseilSage = 100000034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartenaireEditeurMetierSage = 100000035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurForme = 100000036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevendeurAgree = 100000037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlandAccompagnement = 100000083,
    }
}
