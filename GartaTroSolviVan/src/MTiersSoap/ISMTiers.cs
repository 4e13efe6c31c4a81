namespace GartaTro.SolviVan.MTiersSoap {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MTiersSoap.ISMTiers")]
    public interface ISMTiers {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCodeX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCodeXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurCodeX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCodeX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCodeXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurCodeXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurPivotIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurSiIdX(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurSiIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurSiIdXAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCode", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCode", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCodeX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCodeXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurCodeX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCodeX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersUtilisateurCodeXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurCodeXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcPartageByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcPartageByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcPartageByTiersPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcPartageByTiersPivotIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcPartageByTiersPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/BuildParcFromNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/BuildParcFromNumeroSerieResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc BuildParcFromNumeroSerie(string serial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/BuildParcFromNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/BuildParcFromNumeroSerieResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> BuildParcFromNumeroSerieAsync(string serial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistoriqueX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistoriqueXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByCodeTiersHistoriqueX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistoriqueX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistoriqueXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByCodeTiersHistoriqueXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistorique", ReplyAction="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistoriqueResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByCodeTiersHistorique(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistorique", ReplyAction="http://tempuri.org/ISMTiers/GetParcByCodeTiersHistoriqueResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByCodeTiersHistoriqueAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetElementConfigByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetElementConfigByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MElementConfig GetElementConfigByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetElementConfigByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetElementConfigByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MElementConfig> GetElementConfigByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetElementConfigBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetElementConfigBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MElementConfig GetElementConfigBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetElementConfigBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetElementConfigBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MElementConfig> GetElementConfigBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetElementConfigByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetElementConfigByLigneParcPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MElementConfigs GetElementConfigByLigneParcPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetElementConfigByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetElementConfigByLigneParcPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MElementConfigs> GetElementConfigByLigneParcPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddElementConfig", ReplyAction="http://tempuri.org/ISMTiers/AddElementConfigResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddElementConfig(GartaTro.SolviVan.MTiersSoap.MElementConfig newelementconfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddElementConfig", ReplyAction="http://tempuri.org/ISMTiers/AddElementConfigResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddElementConfigAsync(GartaTro.SolviVan.MTiersSoap.MElementConfig newelementconfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteElementConfig", ReplyAction="http://tempuri.org/ISMTiers/DeleteElementConfigResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult DeleteElementConfig(GartaTro.SolviVan.MTiersSoap.MElementConfig elementconfigtodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteElementConfig", ReplyAction="http://tempuri.org/ISMTiers/DeleteElementConfigResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> DeleteElementConfigAsync(GartaTro.SolviVan.MTiersSoap.MElementConfig elementconfigtodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyElementConfig", ReplyAction="http://tempuri.org/ISMTiers/ModifyElementConfigResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyElementConfig(GartaTro.SolviVan.MTiersSoap.MElementConfig modifiedelementconfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyElementConfig", ReplyAction="http://tempuri.org/ISMTiers/ModifyElementConfigResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyElementConfigAsync(GartaTro.SolviVan.MTiersSoap.MElementConfig modifiedelementconfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementByPivotId", ReplyAction="http://tempuri.org/ISMTiers/ReferencementByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementByPivotId", ReplyAction="http://tempuri.org/ISMTiers/ReferencementByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementBySiId", ReplyAction="http://tempuri.org/ISMTiers/ReferencementBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementBySiId", ReplyAction="http://tempuri.org/ISMTiers/ReferencementBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementBySerial", ReplyAction="http://tempuri.org/ISMTiers/ReferencementBySerialResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementBySerial(string serial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementBySerial", ReplyAction="http://tempuri.org/ISMTiers/ReferencementBySerialResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementBySerialAsync(string serial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementBySerialTiersUnknow", ReplyAction="http://tempuri.org/ISMTiers/ReferencementBySerialTiersUnknowResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementBySerialTiersUnknow(string serial, long tierspivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementBySerialTiersUnknow", ReplyAction="http://tempuri.org/ISMTiers/ReferencementBySerialTiersUnknowResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementBySerialTiersUnknowAsync(string serial, long tierspivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementByPivotId", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementByPivotId", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementByPivotIdWithStruc", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementByPivotIdWithStrucResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementByPivotIdWithStruc(long pivotid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementByPivotIdWithStruc", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementByPivotIdWithStrucResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementByPivotIdWithStrucAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySiId", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySiId(string siid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySiId", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySiIdWithStruc", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySiIdWithStrucResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySiIdWithStruc(string siid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySiIdWithStruc", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySiIdWithStrucResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySiIdWithStrucAsync(string siid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySerial", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySerialResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySerial(string serial, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySerial", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySerialResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySerialAsync(string serial, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySerialWithStruc", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySerialWithStrucResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySerialWithStruc(string serial, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReabonnementBySerialWithStruc", ReplyAction="http://tempuri.org/ISMTiers/ReabonnementBySerialWithStrucResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySerialWithStrucAsync(string serial, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJGratuiteByPivotId", ReplyAction="http://tempuri.org/ISMTiers/MAJGratuiteByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] MAJGratuiteByPivotId(long[] listPivotId, string acteur);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJGratuiteByPivotId", ReplyAction="http://tempuri.org/ISMTiers/MAJGratuiteByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> MAJGratuiteByPivotIdAsync(long[] listPivotId, string acteur);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJGratuiteBySiId", ReplyAction="http://tempuri.org/ISMTiers/MAJGratuiteBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] MAJGratuiteBySiId(string[] listSiId, string acteur);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJGratuiteBySiId", ReplyAction="http://tempuri.org/ISMTiers/MAJGratuiteBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> MAJGratuiteBySiIdAsync(string[] listSiId, string acteur);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJGratuiteBySerial", ReplyAction="http://tempuri.org/ISMTiers/MAJGratuiteBySerialResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] MAJGratuiteBySerial(string[] listSerial, string acteur);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJGratuiteBySerial", ReplyAction="http://tempuri.org/ISMTiers/MAJGratuiteBySerialResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> MAJGratuiteBySerialAsync(string[] listSerial, string acteur);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ActivationByLigneParc", ReplyAction="http://tempuri.org/ISMTiers/ActivationByLigneParcResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ActivationByLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ActivationByLigneParc", ReplyAction="http://tempuri.org/ISMTiers/ActivationByLigneParcResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ActivationByLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AttributionCleActivationByLigneParc", ReplyAction="http://tempuri.org/ISMTiers/AttributionCleActivationByLigneParcResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AttributionCleActivationByLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc, string cleActivation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AttributionCleActivationByLigneParc", ReplyAction="http://tempuri.org/ISMTiers/AttributionCleActivationByLigneParcResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AttributionCleActivationByLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc, string cleActivation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementECByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ReferencementECByTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ReferencementECByTiersPivotId(long tiersPivotId, string passPhrase, string[] listReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ReferencementECByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ReferencementECByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ReferencementECByTiersPivotIdAsync(long tiersPivotId, string passPhrase, string[] listReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJLifeTimeEtatByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/MAJLifeTimeEtatByLigneParcPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult MAJLifeTimeEtatByLigneParcPivotId(long pivotId, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat lifeTimeEtat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/MAJLifeTimeEtatByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/MAJLifeTimeEtatByLigneParcPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> MAJLifeTimeEtatByLigneParcPivotIdAsync(long pivotId, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat lifeTimeEtat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddLigneParc", ReplyAction="http://tempuri.org/ISMTiers/AddLigneParcResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc newligneparc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddLigneParc", ReplyAction="http://tempuri.org/ISMTiers/AddLigneParcResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc newligneparc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyLigneParc", ReplyAction="http://tempuri.org/ISMTiers/ModifyLigneParcResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyLigneParc", ReplyAction="http://tempuri.org/ISMTiers/ModifyLigneParcResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActiveByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActiveByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MPosteActive GetPosteActiveByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActiveByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActiveByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive> GetPosteActiveByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActiveBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActiveBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MPosteActive GetPosteActiveBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActiveBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActiveBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive> GetPosteActiveBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActivesByMachineId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActivesByMachineIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MPosteActive[] GetPosteActivesByMachineId(string machineid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActivesByMachineId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActivesByMachineIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive[]> GetPosteActivesByMachineIdAsync(string machineid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActivesByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActivesByLigneParcPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MPosteActive[] GetPosteActivesByLigneParcPivotId(long ligneparcpivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPosteActivesByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetPosteActivesByLigneParcPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive[]> GetPosteActivesByLigneParcPivotIdAsync(long ligneparcpivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByLigneParcPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MNumeroSerie[] GetNumeroSerieByLigneParcPivotId(long ligneparcpivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByLigneParcPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByLigneParcPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie[]> GetNumeroSerieByLigneParcPivotIdAsync(long ligneparcpivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByCodeSecretPOSA", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByCodeSecretPOSAResponse")]
        GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieByCodeSecretPOSA(string codeSecretPOSA, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByCodeSecretPOSA", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByCodeSecretPOSAResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieByCodeSecretPOSAAsync(string codeSecretPOSA, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByNumeroSerieResponse")]
        GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieByNumeroSerie(string numeroSerie, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetNumeroSerieByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/GetNumeroSerieByNumeroSerieResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieByNumeroSerieAsync(string numeroSerie, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/ModifyNumeroSerieResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyNumeroSerie(GartaTro.SolviVan.MTiersSoap.MNumeroSerie numeroserie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/ModifyNumeroSerieResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyNumeroSerieAsync(GartaTro.SolviVan.MTiersSoap.MNumeroSerie numeroserie);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/InitializeCodeSecretPOSAByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/InitializeCodeSecretPOSAByNumeroSerieResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult InitializeCodeSecretPOSAByNumeroSerie(string numeroSerie, string codeSecretPOSA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/InitializeCodeSecretPOSAByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/InitializeCodeSecretPOSAByNumeroSerieResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> InitializeCodeSecretPOSAByNumeroSerieAsync(string numeroSerie, string codeSecretPOSA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ConsumeByCodeSecretPOSA", ReplyAction="http://tempuri.org/ISMTiers/ConsumeByCodeSecretPOSAResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ConsumeByCodeSecretPOSA(string codeSecretPOSA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ConsumeByCodeSecretPOSA", ReplyAction="http://tempuri.org/ISMTiers/ConsumeByCodeSecretPOSAResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ConsumeByCodeSecretPOSAAsync(string codeSecretPOSA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotIdCodeSecretPOSA", ReplyAction="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotIdCodeSecretPOSAResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ConsumeByLigneParcPivotIdCodeSecretPOSA(long ligneParcPivotId, string codeSecretPOSA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotIdCodeSecretPOSA", ReplyAction="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotIdCodeSecretPOSAResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ConsumeByLigneParcPivotIdCodeSecretPOSAAsync(long ligneParcPivotId, string codeSecretPOSA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotID", ReplyAction="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotIDResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ConsumeByLigneParcPivotID(long ligneParcPivotID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotID", ReplyAction="http://tempuri.org/ISMTiers/ConsumeByLigneParcPivotIDResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ConsumeByLigneParcPivotIDAsync(long ligneParcPivotID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddPosteActive", ReplyAction="http://tempuri.org/ISMTiers/AddPosteActiveResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddPosteActive(GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddPosteActive", ReplyAction="http://tempuri.org/ISMTiers/AddPosteActiveResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddPosteActiveAsync(GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyPosteActiveByMachineId", ReplyAction="http://tempuri.org/ISMTiers/ModifyPosteActiveByMachineIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyPosteActiveByMachineId(string machineid, GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyPosteActiveByMachineId", ReplyAction="http://tempuri.org/ISMTiers/ModifyPosteActiveByMachineIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyPosteActiveByMachineIdAsync(string machineid, GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAgrement GetAgrementByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrement> GetAgrementByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAgrement GetAgrementBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrement> GetAgrementBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssociePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssociePivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAgrements GetAgrementsByPartenaireAssociePivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssociePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssociePivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrements> GetAgrementsByPartenaireAssociePivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieSiId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAgrements GetAgrementsByPartenaireAssocieSiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieSiId", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrements> GetAgrementsByPartenaireAssocieSiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieCode", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MAgrements GetAgrementsByPartenaireAssocieCode(string code, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieCode", ReplyAction="http://tempuri.org/ISMTiers/GetAgrementsByPartenaireAssocieCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrements> GetAgrementsByPartenaireAssocieCodeAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypePartenariatByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTypePartenariatByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTypePartenariat GetTypePartenariatByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypePartenariatByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTypePartenariatByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypePartenariat> GetTypePartenariatByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypePartenariatBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTypePartenariatBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTypePartenariat GetTypePartenariatBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypePartenariatBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTypePartenariatBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypePartenariat> GetTypePartenariatBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetenceByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetenceByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCompetence GetCompetenceByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetenceByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetenceByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetence> GetCompetenceByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetenceBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetenceBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCompetence GetCompetenceBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetenceBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetenceBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetence> GetCompetenceBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCompetences GetCompetencesByInterlocuteurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetences> GetCompetencesByInterlocuteurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCompetences GetCompetencesByInterlocuteurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetCompetencesByInterlocuteurSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetences> GetCompetencesByInterlocuteurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MConnexion GetConnexionByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexion> GetConnexionByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MConnexion GetConnexionBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexion> GetConnexionBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionsBySourcePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionsBySourcePivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MConnexions GetConnexionsBySourcePivotId(long sourcePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionsBySourcePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionsBySourcePivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexions> GetConnexionsBySourcePivotIdAsync(long sourcePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionsByCiblePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionsByCiblePivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MConnexions GetConnexionsByCiblePivotId(long ciblePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetConnexionsByCiblePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetConnexionsByCiblePivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexions> GetConnexionsByCiblePivotIdAsync(long ciblePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetJournalRefByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetJournalRefByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MJournalRef GetJournalRefByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeJournalRefEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetJournalRefByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetJournalRefByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MJournalRef> GetJournalRefByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeJournalRefEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddJournalRef", ReplyAction="http://tempuri.org/ISMTiers/AddJournalRefResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddJournalRef(GartaTro.SolviVan.MTiersSoap.MJournalRef newjournalref);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddJournalRef", ReplyAction="http://tempuri.org/ISMTiers/AddJournalRefResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddJournalRefAsync(GartaTro.SolviVan.MTiersSoap.MJournalRef newjournalref);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCodeIndiceByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCodeIndiceByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCodeIndice GetCodeIndiceByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCodeIndiceByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCodeIndiceByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCodeIndice> GetCodeIndiceByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCodeIndicesByCode", ReplyAction="http://tempuri.org/ISMTiers/GetCodeIndicesByCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MCodeIndices GetCodeIndicesByCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCodeIndicesByCode", ReplyAction="http://tempuri.org/ISMTiers/GetCodeIndicesByCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCodeIndices> GetCodeIndicesByCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCodeIndiceByDate", ReplyAction="http://tempuri.org/ISMTiers/GetCodeIndiceByDateResponse")]
        GartaTro.SolviVan.MTiersSoap.MCodeIndice GetCodeIndiceByDate(string code, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCodeIndiceByDate", ReplyAction="http://tempuri.org/ISMTiers/GetCodeIndiceByDateResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCodeIndice> GetCodeIndiceByDateAsync(string code, System.DateTime date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCertification GetCertificationByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertification> GetCertificationByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCertification GetCertificationBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertification> GetCertificationBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCertifications GetCertificationsByInterlocuteurPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertifications> GetCertificationsByInterlocuteurPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MCertifications GetCertificationsByInterlocuteurSiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetCertificationsByInterlocuteurSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertifications> GetCertificationsByInterlocuteurSiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypeCertificationByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTypeCertificationByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTypeCertification GetTypeCertificationByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypeCertificationByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTypeCertificationByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypeCertification> GetTypeCertificationByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypeCertificationBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTypeCertificationBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTypeCertification GetTypeCertificationBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTypeCertificationBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTypeCertificationBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypeCertification> GetTypeCertificationBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetSubscriptionByDate", ReplyAction="http://tempuri.org/ISMTiers/GetSubscriptionByDateResponse")]
        GartaTro.SolviVan.MTiersSoap.MCustomers GetSubscriptionByDate(System.DateTime dateDebut, string dateFin, bool init, string Target, int page, int pagesize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetSubscriptionByDate", ReplyAction="http://tempuri.org/ISMTiers/GetSubscriptionByDateResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCustomers> GetSubscriptionByDateAsync(System.DateTime dateDebut, string dateFin, bool init, string Target, int page, int pagesize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha3", ReplyAction="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha3Response")]
        GartaTro.SolviVan.MTiersSoap.Pays GetPaysByCodeAlpha3(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha3", ReplyAction="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha3Response")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays> GetPaysByCodeAlpha3Async(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha2", ReplyAction="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha2Response")]
        GartaTro.SolviVan.MTiersSoap.Pays GetPaysByCodeAlpha2(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha2", ReplyAction="http://tempuri.org/ISMTiers/GetPaysByCodeAlpha2Response")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays> GetPaysByCodeAlpha2Async(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/FindPaysByName", ReplyAction="http://tempuri.org/ISMTiers/FindPaysByNameResponse")]
        GartaTro.SolviVan.MTiersSoap.Pays FindPaysByName(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/FindPaysByName", ReplyAction="http://tempuri.org/ISMTiers/FindPaysByNameResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays> FindPaysByNameAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllPays", ReplyAction="http://tempuri.org/ISMTiers/GetAllPaysResponse")]
        GartaTro.SolviVan.MTiersSoap.Pays[] GetAllPays();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllPays", ReplyAction="http://tempuri.org/ISMTiers/GetAllPaysResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays[]> GetAllPaysAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentANI", ReplyAction="http://tempuri.org/ISMTiers/GetIdentANIResponse")]
        GartaTro.SolviVan.MTiersSoap.SVIObject GetIdentANI(string NumTel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentANI", ReplyAction="http://tempuri.org/ISMTiers/GetIdentANIResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVIObject> GetIdentANIAsync(string NumTel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentNumClient", ReplyAction="http://tempuri.org/ISMTiers/GetIdentNumClientResponse")]
        GartaTro.SolviVan.MTiersSoap.SVIObject GetIdentNumClient(string IdClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentNumClient", ReplyAction="http://tempuri.org/ISMTiers/GetIdentNumClientResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVIObject> GetIdentNumClientAsync(string IdClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentANISales", ReplyAction="http://tempuri.org/ISMTiers/GetIdentANISalesResponse")]
        GartaTro.SolviVan.MTiersSoap.SVISalesObject GetIdentANISales(string NumTel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentANISales", ReplyAction="http://tempuri.org/ISMTiers/GetIdentANISalesResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVISalesObject> GetIdentANISalesAsync(string NumTel);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentNumClientSales", ReplyAction="http://tempuri.org/ISMTiers/GetIdentNumClientSalesResponse")]
        GartaTro.SolviVan.MTiersSoap.SVISalesObject GetIdentNumClientSales(string IdClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIdentNumClientSales", ReplyAction="http://tempuri.org/ISMTiers/GetIdentNumClientSalesResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVISalesObject> GetIdentNumClientSalesAsync(string IdClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCustomerInfo", ReplyAction="http://tempuri.org/ISMTiers/GetCustomerInfoResponse")]
        GartaTro.SolviVan.MTiersSoap.SVICustomerInfo GetCustomerInfo(string CustomerPhoneNumber, string CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCustomerInfo", ReplyAction="http://tempuri.org/ISMTiers/GetCustomerInfoResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVICustomerInfo> GetCustomerInfoAsync(string CustomerPhoneNumber, string CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCustomerInfoSales", ReplyAction="http://tempuri.org/ISMTiers/GetCustomerInfoSalesResponse")]
        GartaTro.SolviVan.MTiersSoap.SVISalesCustomerInfo GetCustomerInfoSales(string CustomerPhoneNumber, string CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCustomerInfoSales", ReplyAction="http://tempuri.org/ISMTiers/GetCustomerInfoSalesResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVISalesCustomerInfo> GetCustomerInfoSalesAsync(string CustomerPhoneNumber, string CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCustomerProducts", ReplyAction="http://tempuri.org/ISMTiers/GetCustomerProductsResponse")]
        GartaTro.SolviVan.MTiersSoap.SVICustomerProduct GetCustomerProducts(string CustomerID, string SelectedDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetCustomerProducts", ReplyAction="http://tempuri.org/ISMTiers/GetCustomerProductsResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVICustomerProduct> GetCustomerProductsAsync(string CustomerID, string SelectedDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/SearchExistingTiers", ReplyAction="http://tempuri.org/ISMTiers/SearchExistingTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.SearchTiersResult SearchExistingTiers(GartaTro.SolviVan.MTiersSoap.MTiers tiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/SearchExistingTiers", ReplyAction="http://tempuri.org/ISMTiers/SearchExistingTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SearchTiersResult> SearchExistingTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers tiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetListTiersError", ReplyAction="http://tempuri.org/ISMTiers/GetListTiersErrorResponse")]
        GartaTro.SolviVan.MTiersSoap.ListTiersError GetListTiersError();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetListTiersError", ReplyAction="http://tempuri.org/ISMTiers/GetListTiersErrorResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.ListTiersError> GetListTiersErrorAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/Ping", ReplyAction="http://tempuri.org/ISMTiers/PingResponse")]
        string Ping(string pingString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/Ping", ReplyAction="http://tempuri.org/ISMTiers/PingResponse")]
        System.Threading.Tasks.Task<string> PingAsync(string pingString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/CheckOwner", ReplyAction="http://tempuri.org/ISMTiers/CheckOwnerResponse")]
        GartaTro.SolviVan.MTiersSoap.Ownerhelper CheckOwner(string email, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/CheckOwner", ReplyAction="http://tempuri.org/ISMTiers/CheckOwnerResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Ownerhelper> CheckOwnerAsync(string email, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTiers", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeTiers(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTiers", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeTiersAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCode(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeIsis", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeIsisResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeIsis(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeIsis", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeIsisResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeIsisAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeCiel", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeCielResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeCiel(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeCiel", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeCielResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeCielAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTransco", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTranscoResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeTransco(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTransco", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByTiersCodeTranscoResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeTranscoAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByPhone", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByPhoneResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByPhone(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByPhone", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByPhoneResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByPhoneAsync(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByMail", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByMailResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByMail(string mail, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByMail", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByMailResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByMailAsync(string mail, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByNumeroSerieResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByNumeroSerie(string serial, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByNumeroSerieResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByNumeroSerieAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersBySiret", ReplyAction="http://tempuri.org/ISMTiers/GetTiersBySiretResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersBySiret(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersBySiret", ReplyAction="http://tempuri.org/ISMTiers/GetTiersBySiretResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersBySiretAsync(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersList", ReplyAction="http://tempuri.org/ISMTiers/GetTiersListResponse")]
        GartaTro.SolviVan.MTiersSoap.MTier GetTiersList(string partnerId, string codetiers, string raisonsociale, string siret, int top, int skip, bool count, bool AllCustomersLink);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersList", ReplyAction="http://tempuri.org/ISMTiers/GetTiersListResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTier> GetTiersListAsync(string partnerId, string codetiers, string raisonsociale, string siret, int top, int skip, bool count, bool AllCustomersLink);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersListzendesk", ReplyAction="http://tempuri.org/ISMTiers/GetTiersListzendeskResponse")]
        GartaTro.SolviVan.MTiersSoap.MTier GetTiersListzendesk(string partnerId, string codetiers, string raisonsociale, int top, int skip, bool count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersListzendesk", ReplyAction="http://tempuri.org/ISMTiers/GetTiersListzendeskResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTier> GetTiersListzendeskAsync(string partnerId, string codetiers, string raisonsociale, int top, int skip, bool count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersListBySiret", ReplyAction="http://tempuri.org/ISMTiers/GetTiersListBySiretResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers[] GetTiersListBySiret(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersListBySiret", ReplyAction="http://tempuri.org/ISMTiers/GetTiersListBySiretResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers[]> GetTiersListBySiretAsync(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByDateModification", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByDateModificationResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers[] GetTiersByDateModification(System.DateTime superiororegaldatepivot, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersByDateModification", ReplyAction="http://tempuri.org/ISMTiers/GetTiersByDateModificationResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers[]> GetTiersByDateModificationAsync(System.DateTime superiororegaldatepivot, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandTiers", ReplyAction="http://tempuri.org/ISMTiers/ExpandTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers ExpandTiers(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandTiers", ReplyAction="http://tempuri.org/ISMTiers/ExpandTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> ExpandTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromAdress", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromAdressResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromAdress(GartaTro.SolviVan.MTiersSoap.MAdresse adresse, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromAdress", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromAdressResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromAdressAsync(GartaTro.SolviVan.MTiersSoap.MAdresse adresse, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromAdressPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromAdressPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromAdressPivotId(long adressepivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromAdressPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromAdressPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromAdressPivotIdAsync(long adressepivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteur", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromInterlocuteur(GartaTro.SolviVan.MTiersSoap.MInterlocuteur interlocuteur, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteur", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromInterlocuteurAsync(GartaTro.SolviVan.MTiersSoap.MInterlocuteur interlocuteur, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersDetenteurbyTiersMaintenancePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersDetenteurbyTiersMaintenancePivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers[] GetTiersDetenteurbyTiersMaintenancePivotId(long tiersMaintenancePivotId, string raisonSociale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersDetenteurbyTiersMaintenancePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersDetenteurbyTiersMaintenancePivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers[]> GetTiersDetenteurbyTiersMaintenancePivotIdAsync(long tiersMaintenancePivotId, string raisonSociale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromInterlocuteurPivotId(long interlocuteurpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromInterlocuteurPivotIdAsync(long interlocuteurpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPhone", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPhoneResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromInterlocuteurPhone(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPhone", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromInterlocuteurPhoneResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromInterlocuteurPhoneAsync(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromIBan", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromIBanResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromIBan(GartaTro.SolviVan.MTiersSoap.MIban iban, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromIBan", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromIBanResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromIBanAsync(GartaTro.SolviVan.MTiersSoap.MIban iban, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromIBanPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromIBanPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromIBanPivotId(long ibanpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersParentFromIBanPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersParentFromIBanPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromIBanPivotIdAsync(long ibanpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/IsSameTiers", ReplyAction="http://tempuri.org/ISMTiers/IsSameTiersResponse")]
        bool IsSameTiers(GartaTro.SolviVan.MTiersSoap.MTiers oldTiers, GartaTro.SolviVan.MTiersSoap.MTiers newTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/IsSameTiers", ReplyAction="http://tempuri.org/ISMTiers/IsSameTiersResponse")]
        System.Threading.Tasks.Task<bool> IsSameTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers oldTiers, GartaTro.SolviVan.MTiersSoap.MTiers newTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiersTransco GetTiersTranscoByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTransco> GetTiersTranscoByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiersTransco GetTiersTranscoBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTransco> GetTiersTranscoBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeTiers", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiersTranscos GetTiersTranscoByCodeTiers(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeTiers", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTranscos> GetTiersTranscoByCodeTiersAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeIsis", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeIsisResponse")]
        GartaTro.SolviVan.MTiersSoap.MTiersTransco GetTiersTranscoByCodeIsis(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeIsis", ReplyAction="http://tempuri.org/ISMTiers/GetTiersTranscoByCodeIsisResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTransco> GetTiersTranscoByCodeIsisAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAdresse GetAdressByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresse> GetAdressByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAdresse GetAdressBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresse> GetAdressBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressesByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressesByTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAdresses GetAdressesByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressesByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressesByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresses> GetAdressesByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressesByTiersSiId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressesByTiersSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MAdresses GetAdressesByTiersSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressesByTiersSiId", ReplyAction="http://tempuri.org/ISMTiers/GetAdressesByTiersSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresses> GetAdressesByTiersSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressesByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetAdressesByTiersCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MAdresses GetAdressesByTiersCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAdressesByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetAdressesByTiersCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresses> GetAdressesByTiersCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotIdExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPivotIdExpand(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPivotIdExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPivotIdExpandAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurBySiIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurBySiIdExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurBySiIdExpand(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurBySiIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurBySiIdExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurBySiIdExpandAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByMail", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByMailResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByMail(string mail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByMail", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByMailResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByMailAsync(string mail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByMailExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByMailExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByMailExpand(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByMailExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByMailExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByMailExpandAsync(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPhone", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPhoneResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPhone(string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPhone", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPhoneResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPhoneAsync(string phone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPhoneExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPhoneExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPhoneExpand(string phone, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurByPhoneExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurByPhoneExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPhoneExpandAsync(string phone, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMail", ReplyAction="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMailResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur[] GetAllInterlocuteurWithTheSameMail(string mail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMail", ReplyAction="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMailResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur[]> GetAllInterlocuteurWithTheSameMailAsync(string mail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMailExpand", ReplyAction="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMailExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteur[] GetAllInterlocuteurWithTheSameMailExpand(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMailExpand", ReplyAction="http://tempuri.org/ISMTiers/GetAllInterlocuteurWithTheSameMailExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur[]> GetAllInterlocuteurWithTheSameMailExpandAsync(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotIdExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersPivotIdExpand(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersPivotIdExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersPivotIdExpandAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiIdExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersSiIdExpand(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiIdExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersSiIdExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersSiIdExpandAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCodeExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCodeExpandResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersCodeExpand(string code, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCodeExpand", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByTiersCodeExpandResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersCodeExpandAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByPartnerId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByPartnerIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteursCount GetInterlocuteursByPartnerId(long partnerId, string mail, string role, int page, int pagesize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteursByPartnerId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteursByPartnerIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteursCount> GetInterlocuteursByPartnerIdAsync(long partnerId, string mail, string role, int page, int pagesize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRoleByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRoleByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole GetInterlocuteurRoleByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRoleByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRoleByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole> GetInterlocuteurRoleByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRoleBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRoleBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole GetInterlocuteurRoleBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRoleBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRoleBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole> GetInterlocuteurRoleBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles GetInterlocuteurRolesByInterlocuteurPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles> GetInterlocuteurRolesByInterlocuteurPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles GetInterlocuteurRolesByInterlocuteurSiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetInterlocuteurRolesByInterlocuteurSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles> GetInterlocuteurRolesByInterlocuteurSiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddRoleToInterlocuteur", ReplyAction="http://tempuri.org/ISMTiers/AddRoleToInterlocuteurResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddRoleToInterlocuteur(GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole newInterlocuteurRole);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddRoleToInterlocuteur", ReplyAction="http://tempuri.org/ISMTiers/AddRoleToInterlocuteurResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddRoleToInterlocuteurAsync(GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole newInterlocuteurRole);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetRoleByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetRoleByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MRole GetRoleByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetRoleByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetRoleByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MRole> GetRoleByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetRoleBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetRoleBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MRole GetRoleBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetRoleBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetRoleBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MRole> GetRoleBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllRoles", ReplyAction="http://tempuri.org/ISMTiers/GetAllRolesResponse")]
        GartaTro.SolviVan.MTiersSoap.MRoles GetAllRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetAllRoles", ReplyAction="http://tempuri.org/ISMTiers/GetAllRolesResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MRoles> GetAllRolesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbanByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetIbanByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MIban GetIbanByPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbanByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetIbanByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIban> GetIbanByPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbanBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetIbanBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MIban GetIbanBySiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbanBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetIbanBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIban> GetIbanBySiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbanPrincipalByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetIbanPrincipalByTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MIban GetIbanPrincipalByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbanPrincipalByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetIbanPrincipalByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIban> GetIbanPrincipalByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbansByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetIbansByTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MIbans GetIbansByTiersPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbansByTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetIbansByTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIbans> GetIbansByTiersPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbansByTiersSiId", ReplyAction="http://tempuri.org/ISMTiers/GetIbansByTiersSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MIbans GetIbansByTiersSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbansByTiersSiId", ReplyAction="http://tempuri.org/ISMTiers/GetIbansByTiersSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIbans> GetIbansByTiersSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbansByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetIbansByTiersCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MIbans GetIbansByTiersCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetIbansByTiersCode", ReplyAction="http://tempuri.org/ISMTiers/GetIbansByTiersCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIbans> GetIbansByTiersCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddTiersOld", ReplyAction="http://tempuri.org/ISMTiers/AddTiersOldResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddTiersOld(GartaTro.SolviVan.MTiersSoap.MTiers newTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddTiersOld", ReplyAction="http://tempuri.org/ISMTiers/AddTiersOldResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddTiersOldAsync(GartaTro.SolviVan.MTiersSoap.MTiers newTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddTiers", ReplyAction="http://tempuri.org/ISMTiers/AddTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddTiers(GartaTro.SolviVan.MTiersSoap.MTiers newTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddTiers", ReplyAction="http://tempuri.org/ISMTiers/AddTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers newTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyTiersOld", ReplyAction="http://tempuri.org/ISMTiers/ModifyTiersOldResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyTiersOld(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyTiersOld", ReplyAction="http://tempuri.org/ISMTiers/ModifyTiersOldResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyTiersOldAsync(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyTiers(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteTiersOld", ReplyAction="http://tempuri.org/ISMTiers/DeleteTiersOldResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult DeleteTiersOld(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteTiersOld", ReplyAction="http://tempuri.org/ISMTiers/DeleteTiersOldResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> DeleteTiersOldAsync(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult DeleteTiers(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> DeleteTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewAdressesToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewAdressesToTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewAdressesToTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewAdressesToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewAdressesToTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewAdressesToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewAdressesToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewAdressesToTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewAdressesToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewAdressesToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewAdressesToTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewAdressesToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyAdressesFromTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyAdressesFromTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyAdressesFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyAdressesFromTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyAdressesFromTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyAdressesFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyAdressesFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ModifyAdressesFromTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyAdressesFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyAdressesFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ModifyAdressesFromTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyAdressesFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteAdressesFromTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteAdressesFromTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteAdressesFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteAdressesFromTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteAdressesFromTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteAdressesFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteAdressesFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/DeleteAdressesFromTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteAdressesFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteAdressesFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/DeleteAdressesFromTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteAdressesFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddNewInterlocuteurPrincipalToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddNewInterlocuteurPrincipalToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddNewInterlocuteurPrincipalToTiers(GartaTro.SolviVan.MTiersSoap.MTiers parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteurPrincipalToTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddNewInterlocuteurPrincipalToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewInterlocuteursToTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewInterlocuteursToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewInterlocuteursToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewInterlocuteursToTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewInterlocuteursToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyInterlocuteursFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyInterlocuteursFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyInterlocuteursFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ModifyInterlocuteursFromTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyInterlocuteursFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteInterlocuteursFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteInterlocuteursFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteInterlocuteursFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/DeleteInterlocuteursFromTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteInterlocuteursFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewIbansToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewIbansToTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewIbansToTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans newIbans);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewIbansToTiers", ReplyAction="http://tempuri.org/ISMTiers/AddNewIbansToTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewIbansToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans newIbans);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewIbansToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewIbansToTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewIbansToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans newIbans);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddNewIbansToTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/AddNewIbansToTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewIbansToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans newIbans);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyIbansFromTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyIbansFromTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyIbansFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyIbansFromTiers", ReplyAction="http://tempuri.org/ISMTiers/ModifyIbansFromTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyIbansFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyIbansFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ModifyIbansFromTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyIbansFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ModifyIbansFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/ModifyIbansFromTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyIbansFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteIbansFromTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteIbansFromTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteIbansFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteIbansFromTiers", ReplyAction="http://tempuri.org/ISMTiers/DeleteIbansFromTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteIbansFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteIbansFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/DeleteIbansFromTiersPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteIbansFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/DeleteIbansFromTiersPivotId", ReplyAction="http://tempuri.org/ISMTiers/DeleteIbansFromTiersPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteIbansFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/CreateFullTiers", ReplyAction="http://tempuri.org/ISMTiers/CreateFullTiersResponse")]
        GartaTro.SolviVan.MTiersSoap.CreateTiersResult CreateFullTiers(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs interlocs, GartaTro.SolviVan.MTiersSoap.MAdresses adresses, GartaTro.SolviVan.MTiersSoap.MIbans ibans, int indiceinterlocuteurprincipal, int indiceinterlocuteurfacturation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/CreateFullTiers", ReplyAction="http://tempuri.org/ISMTiers/CreateFullTiersResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CreateTiersResult> CreateFullTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs interlocs, GartaTro.SolviVan.MTiersSoap.MAdresses adresses, GartaTro.SolviVan.MTiersSoap.MIbans ibans, int indiceinterlocuteurprincipal, int indiceinterlocuteurfacturation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcByPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcByPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcByPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcBySiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcBySiId", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcBySiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetFirstLigneParcMatchWhihSerial", ReplyAction="http://tempuri.org/ISMTiers/GetFirstLigneParcMatchWhihSerialResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParc GetFirstLigneParcMatchWhihSerial(string serial, GartaTro.SolviVan.MTiersSoap.TypeProduit typeproduit, GartaTro.SolviVan.MTiersSoap.SousTypeProduit soustypeproduit, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat status, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetFirstLigneParcMatchWhihSerial", ReplyAction="http://tempuri.org/ISMTiers/GetFirstLigneParcMatchWhihSerialResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetFirstLigneParcMatchWhihSerialAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeProduit typeproduit, GartaTro.SolviVan.MTiersSoap.SousTypeProduit soustypeproduit, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat status, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcByNumeroSerieAndTiersUnknow", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcByNumeroSerieAndTiersUnknowResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcByNumeroSerieAndTiersUnknow(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcByNumeroSerieAndTiersUnknow", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcByNumeroSerieAndTiersUnknowResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcByNumeroSerieAndTiersUnknowAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcByProduitId", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcByProduitIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcByProduitId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLigneParcByProduitId", ReplyAction="http://tempuri.org/ISMTiers/GetLigneParcByProduitIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcByProduitIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerieResponse")]
        GartaTro.SolviVan.MTiersSoap.MLignesParcs GetLignesParcsByNumeroSerie(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, int disabled, string taglist);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerie", ReplyAction="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerieResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLignesParcs> GetLignesParcsByNumeroSerieAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, int disabled, string taglist);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerieInstalle", ReplyAction="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerieInstalleResponse")]
        GartaTro.SolviVan.MTiersSoap.MLignesParcs GetLignesParcsByNumeroSerieInstalle(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerieInstalle", ReplyAction="http://tempuri.org/ISMTiers/GetLignesParcsByNumeroSerieInstalleResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLignesParcs> GetLignesParcsByNumeroSerieInstalleAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandLigneParc", ReplyAction="http://tempuri.org/ISMTiers/ExpandLigneParcResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParc ExpandLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc ligneparc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandLigneParc", ReplyAction="http://tempuri.org/ISMTiers/ExpandLigneParcResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> ExpandLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc ligneparc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetSubscriptionByPartnerId", ReplyAction="http://tempuri.org/ISMTiers/GetSubscriptionByPartnerIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MSouscriptions GetSubscriptionByPartnerId(long partnerId, int page, int pagesize, string filterDetenteurRaisonSociale, string filterDetenteurCodeTiers, string filterRevendeurRaisonSociale, string filterRevendeurCodeTiers, bool AllCustomersLink, string referenceProduit, string filterNumeroSouscription, string filterStatus, string filterStartDate, string filterEndDate, string originesubscription);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetSubscriptionByPartnerId", ReplyAction="http://tempuri.org/ISMTiers/GetSubscriptionByPartnerIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MSouscriptions> GetSubscriptionByPartnerIdAsync(long partnerId, int page, int pagesize, string filterDetenteurRaisonSociale, string filterDetenteurCodeTiers, string filterRevendeurRaisonSociale, string filterRevendeurCodeTiers, bool AllCustomersLink, string referenceProduit, string filterNumeroSouscription, string filterStatus, string filterStartDate, string filterEndDate, string originesubscription);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetFactureByPartnerId", ReplyAction="http://tempuri.org/ISMTiers/GetFactureByPartnerIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MFactures GetFactureByPartnerId(long partnerId, string articles, string sitevente, string status, int page, int pagesize, string clientRaisonSociale, string clientCodeTiers, string raisonSocialeFacture, string codeTiersFacture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetFactureByPartnerId", ReplyAction="http://tempuri.org/ISMTiers/GetFactureByPartnerIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MFactures> GetFactureByPartnerIdAsync(long partnerId, string articles, string sitevente, string status, int page, int pagesize, string clientRaisonSociale, string clientCodeTiers, string raisonSocialeFacture, string codeTiersFacture);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/UpdateLigneParc", ReplyAction="http://tempuri.org/ISMTiers/UpdateLigneParcResponse")]
        int UpdateLigneParc(long parcId, int codehttp, string motif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/UpdateLigneParc", ReplyAction="http://tempuri.org/ISMTiers/UpdateLigneParcResponse")]
        System.Threading.Tasks.Task<int> UpdateLigneParcAsync(long parcId, int codehttp, string motif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/SuiviRetourBureau", ReplyAction="http://tempuri.org/ISMTiers/SuiviRetourBureauResponse")]
        int SuiviRetourBureau(GartaTro.SolviVan.MTiersSoap.MSuiviRetourBureauSBC newSuivi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/SuiviRetourBureau", ReplyAction="http://tempuri.org/ISMTiers/SuiviRetourBureauResponse")]
        System.Threading.Tasks.Task<int> SuiviRetourBureauAsync(GartaTro.SolviVan.MTiersSoap.MSuiviRetourBureauSBC newSuivi);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddParc", ReplyAction="http://tempuri.org/ISMTiers/AddParcResponse")]
        System.Nullable<long>[] AddParc(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string parcId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/AddParc", ReplyAction="http://tempuri.org/ISMTiers/AddParcResponse")]
        System.Threading.Tasks.Task<System.Nullable<long>[]> AddParcAsync(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string parcId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandParc", ReplyAction="http://tempuri.org/ISMTiers/ExpandParcResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc ExpandParc(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandParc", ReplyAction="http://tempuri.org/ISMTiers/ExpandParcResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> ExpandParcAsync(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandParcByIds", ReplyAction="http://tempuri.org/ISMTiers/ExpandParcByIdsResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc ExpandParcByIds(long[] parcIds, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/ExpandParcByIds", ReplyAction="http://tempuri.org/ISMTiers/ExpandParcByIdsResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> ExpandParcByIdsAsync(long[] parcIds, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersMaintenancePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersMaintenancePivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersMaintenancePivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersMaintenancePivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersMaintenancePivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersMaintenancePivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilter", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilterResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdFilter(long pivotid, string morefilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilter", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilterResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdFilterAsync(long pivotid, string morefilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdMigration", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdMigrationResponse")]
        GartaTro.SolviVan.MTiersSoap.MLigneParcToMigrate[] GetParcByTiersDetenteurPivotIdMigration(long pivotid, string offrelist, string maintenancePivotId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdMigration", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdMigrationResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParcToMigrate[]> GetParcByTiersDetenteurPivotIdMigrationAsync(long pivotid, string offrelist, string maintenancePivotId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetReferenceByOffre", ReplyAction="http://tempuri.org/ISMTiers/GetReferenceByOffreResponse")]
        string[] GetReferenceByOffre(string offre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetReferenceByOffre", ReplyAction="http://tempuri.org/ISMTiers/GetReferenceByOffreResponse")]
        System.Threading.Tasks.Task<string[]> GetReferenceByOffreAsync(string offre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/checkMigrationReference", ReplyAction="http://tempuri.org/ISMTiers/checkMigrationReferenceResponse")]
        bool checkMigrationReference(string offre, string refs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/checkMigrationReference", ReplyAction="http://tempuri.org/ISMTiers/checkMigrationReferenceResponse")]
        System.Threading.Tasks.Task<bool> checkMigrationReferenceAsync(string offre, string refs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetDelaiDesactivationByReference", ReplyAction="http://tempuri.org/ISMTiers/GetDelaiDesactivationByReferenceResponse")]
        int GetDelaiDesactivationByReference(string reference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetDelaiDesactivationByReference", ReplyAction="http://tempuri.org/ISMTiers/GetDelaiDesactivationByReferenceResponse")]
        System.Threading.Tasks.Task<int> GetDelaiDesactivationByReferenceAsync(string reference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilterX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilterXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdFilterX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string morefilter, string maintenancePivotId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilterX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdFilterXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdFilterXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string morefilter, string maintenancePivotId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdByTag", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdByTagResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdByTag(long pivotId, string tag, bool ispartner, string eligible);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdByTag", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurPivotIdByTagResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdByTagAsync(long pivotId, string tag, bool ispartner, string eligible);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurSiIdX(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurSiIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurSiIdXAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCode", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCode", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurCodeAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCodeX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCodeXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurCodeX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCodeX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersDetenteurCodeXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurCodeXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurPivotId(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurPivotIdAsync(long pivotid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurPivotIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiIdResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurSiId(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiId", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiIdResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurSiIdAsync(string siid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiIdXResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurSiIdX(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiIdX", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurSiIdXResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurSiIdXAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCode", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCodeResponse")]
        GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCode", ReplyAction="http://tempuri.org/ISMTiers/GetParcByTiersRevendeurCodeResponse")]
        System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurCodeAsync(string code);
    }
}
