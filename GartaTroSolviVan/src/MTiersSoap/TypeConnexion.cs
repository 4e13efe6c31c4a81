namespace GartaTro.SolviVan.MTiersSoap {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Les types de connexions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TypeConnexion", Namespace="http://schemas.datacontract.org/2004/07/SM.Common.Entities")]
    public enum TypeConnexion {
        
        /// <summary>
        /// Le tiers actif est concerné par les connexions suivantes : as=Association,asc=Association client client MM, asf=Association client client filiale, asp=Association prospect client MM, asfp=Association prospect client filiale
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TiersTiers = 0,
        
        /// <summary>
        /// Le tiers actif est concerné par les connexions suivantes : I=installlé, K=Ken, P=préavis, DN=don de licence reçues, LS=licence spécifique, IC=Installation composé, IS=installation spécifique, IP=installation parente, IE=installaiton enfant, IM=installaiton maintenance, C=connecteur, Itr=licence à installer lié à une transaciton d’upgrade
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LigneParcTiers = 1,
        
        /// <summary>
        /// Le tiers actif est concerné par les connexions suivantes : DS=dons de licence fournies, FI=facture de parc installé, DP=dépôt de location, SW=switch
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TiersLigneParc = 2,
    }
}
