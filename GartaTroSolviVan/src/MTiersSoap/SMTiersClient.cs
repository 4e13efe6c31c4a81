namespace GartaTro.SolviVan.MTiersSoap {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SMTiersClient : System.ServiceModel.ClientBase<GartaTro.SolviVan.MTiersSoap.ISMTiers>, GartaTro.SolviVan.MTiersSoap.ISMTiers {
        public SMTiersClient() {
        }
        
        public SMTiersClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SMTiersClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMTiersClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SMTiersClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurCodeX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersRevendeurCodeX(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurCodeXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersRevendeurCodeXAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurPivotId(long pivotid) {
            return base.Channel.GetParcByTiersUtilisateurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurPivotIdAsync(long pivotid) {
            return base.Channel.GetParcByTiersUtilisateurPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersUtilisateurPivotIdX(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersUtilisateurPivotIdXAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurSiId(string siid) {
            return base.Channel.GetParcByTiersUtilisateurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurSiIdAsync(string siid) {
            return base.Channel.GetParcByTiersUtilisateurSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurSiIdX(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersUtilisateurSiIdX(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurSiIdXAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersUtilisateurSiIdXAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurCode(string code) {
            return base.Channel.GetParcByTiersUtilisateurCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurCodeAsync(string code) {
            return base.Channel.GetParcByTiersUtilisateurCodeAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersUtilisateurCodeX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersUtilisateurCodeX(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersUtilisateurCodeXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersUtilisateurCodeXAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcPartageByTiersPivotId(long pivotid) {
            return base.Channel.GetParcPartageByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcPartageByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetParcPartageByTiersPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcPartageByTiersPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcPartageByTiersPivotIdX(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcPartageByTiersPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcPartageByTiersPivotIdXAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc BuildParcFromNumeroSerie(string serial) {
            return base.Channel.BuildParcFromNumeroSerie(serial);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> BuildParcFromNumeroSerieAsync(string serial) {
            return base.Channel.BuildParcFromNumeroSerieAsync(serial);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByCodeTiersHistoriqueX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByCodeTiersHistoriqueX(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByCodeTiersHistoriqueXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByCodeTiersHistoriqueXAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByCodeTiersHistorique(string code) {
            return base.Channel.GetParcByCodeTiersHistorique(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByCodeTiersHistoriqueAsync(string code) {
            return base.Channel.GetParcByCodeTiersHistoriqueAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MElementConfig GetElementConfigByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask) {
            return base.Channel.GetElementConfigByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MElementConfig> GetElementConfigByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask) {
            return base.Channel.GetElementConfigByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MElementConfig GetElementConfigBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask) {
            return base.Channel.GetElementConfigBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MElementConfig> GetElementConfigBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask) {
            return base.Channel.GetElementConfigBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MElementConfigs GetElementConfigByLigneParcPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask) {
            return base.Channel.GetElementConfigByLigneParcPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MElementConfigs> GetElementConfigByLigneParcPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeElementConfigEntity ask) {
            return base.Channel.GetElementConfigByLigneParcPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddElementConfig(GartaTro.SolviVan.MTiersSoap.MElementConfig newelementconfig) {
            return base.Channel.AddElementConfig(newelementconfig);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddElementConfigAsync(GartaTro.SolviVan.MTiersSoap.MElementConfig newelementconfig) {
            return base.Channel.AddElementConfigAsync(newelementconfig);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult DeleteElementConfig(GartaTro.SolviVan.MTiersSoap.MElementConfig elementconfigtodelete) {
            return base.Channel.DeleteElementConfig(elementconfigtodelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> DeleteElementConfigAsync(GartaTro.SolviVan.MTiersSoap.MElementConfig elementconfigtodelete) {
            return base.Channel.DeleteElementConfigAsync(elementconfigtodelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyElementConfig(GartaTro.SolviVan.MTiersSoap.MElementConfig modifiedelementconfig) {
            return base.Channel.ModifyElementConfig(modifiedelementconfig);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyElementConfigAsync(GartaTro.SolviVan.MTiersSoap.MElementConfig modifiedelementconfig) {
            return base.Channel.ModifyElementConfigAsync(modifiedelementconfig);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementByPivotId(long pivotid) {
            return base.Channel.ReferencementByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementByPivotIdAsync(long pivotid) {
            return base.Channel.ReferencementByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementBySiId(string siid) {
            return base.Channel.ReferencementBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementBySiIdAsync(string siid) {
            return base.Channel.ReferencementBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementBySerial(string serial) {
            return base.Channel.ReferencementBySerial(serial);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementBySerialAsync(string serial) {
            return base.Channel.ReferencementBySerialAsync(serial);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReferencementBySerialTiersUnknow(string serial, long tierspivotid) {
            return base.Channel.ReferencementBySerialTiersUnknow(serial, tierspivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReferencementBySerialTiersUnknowAsync(string serial, long tierspivotid) {
            return base.Channel.ReferencementBySerialTiersUnknowAsync(serial, tierspivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon) {
            return base.Channel.ReabonnementByPivotId(pivotid, motifabandon);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon) {
            return base.Channel.ReabonnementByPivotIdAsync(pivotid, motifabandon);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementByPivotIdWithStruc(long pivotid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab) {
            return base.Channel.ReabonnementByPivotIdWithStruc(pivotid, ligneparcreab);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementByPivotIdWithStrucAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab) {
            return base.Channel.ReabonnementByPivotIdWithStrucAsync(pivotid, ligneparcreab);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySiId(string siid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon) {
            return base.Channel.ReabonnementBySiId(siid, motifabandon);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon) {
            return base.Channel.ReabonnementBySiIdAsync(siid, motifabandon);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySiIdWithStruc(string siid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab) {
            return base.Channel.ReabonnementBySiIdWithStruc(siid, ligneparcreab);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySiIdWithStrucAsync(string siid, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab) {
            return base.Channel.ReabonnementBySiIdWithStrucAsync(siid, ligneparcreab);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySerial(string serial, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon) {
            return base.Channel.ReabonnementBySerial(serial, motifabandon);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySerialAsync(string serial, GartaTro.SolviVan.MTiersSoap.MotifAbandon motifabandon) {
            return base.Channel.ReabonnementBySerialAsync(serial, motifabandon);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ReabonnementBySerialWithStruc(string serial, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab) {
            return base.Channel.ReabonnementBySerialWithStruc(serial, ligneparcreab);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ReabonnementBySerialWithStrucAsync(string serial, GartaTro.SolviVan.MTiersSoap.MLigneParcReab ligneparcreab) {
            return base.Channel.ReabonnementBySerialWithStrucAsync(serial, ligneparcreab);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] MAJGratuiteByPivotId(long[] listPivotId, string acteur) {
            return base.Channel.MAJGratuiteByPivotId(listPivotId, acteur);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> MAJGratuiteByPivotIdAsync(long[] listPivotId, string acteur) {
            return base.Channel.MAJGratuiteByPivotIdAsync(listPivotId, acteur);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] MAJGratuiteBySiId(string[] listSiId, string acteur) {
            return base.Channel.MAJGratuiteBySiId(listSiId, acteur);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> MAJGratuiteBySiIdAsync(string[] listSiId, string acteur) {
            return base.Channel.MAJGratuiteBySiIdAsync(listSiId, acteur);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] MAJGratuiteBySerial(string[] listSerial, string acteur) {
            return base.Channel.MAJGratuiteBySerial(listSerial, acteur);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> MAJGratuiteBySerialAsync(string[] listSerial, string acteur) {
            return base.Channel.MAJGratuiteBySerialAsync(listSerial, acteur);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ActivationByLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc) {
            return base.Channel.ActivationByLigneParc(modifiedligneparc);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ActivationByLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc) {
            return base.Channel.ActivationByLigneParcAsync(modifiedligneparc);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AttributionCleActivationByLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc, string cleActivation) {
            return base.Channel.AttributionCleActivationByLigneParc(modifiedligneparc, cleActivation);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AttributionCleActivationByLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc, string cleActivation) {
            return base.Channel.AttributionCleActivationByLigneParcAsync(modifiedligneparc, cleActivation);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ReferencementECByTiersPivotId(long tiersPivotId, string passPhrase, string[] listReference) {
            return base.Channel.ReferencementECByTiersPivotId(tiersPivotId, passPhrase, listReference);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ReferencementECByTiersPivotIdAsync(long tiersPivotId, string passPhrase, string[] listReference) {
            return base.Channel.ReferencementECByTiersPivotIdAsync(tiersPivotId, passPhrase, listReference);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult MAJLifeTimeEtatByLigneParcPivotId(long pivotId, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat lifeTimeEtat) {
            return base.Channel.MAJLifeTimeEtatByLigneParcPivotId(pivotId, lifeTimeEtat);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> MAJLifeTimeEtatByLigneParcPivotIdAsync(long pivotId, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat lifeTimeEtat) {
            return base.Channel.MAJLifeTimeEtatByLigneParcPivotIdAsync(pivotId, lifeTimeEtat);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc newligneparc) {
            return base.Channel.AddLigneParc(newligneparc);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc newligneparc) {
            return base.Channel.AddLigneParcAsync(newligneparc);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc) {
            return base.Channel.ModifyLigneParc(modifiedligneparc);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc modifiedligneparc) {
            return base.Channel.ModifyLigneParcAsync(modifiedligneparc);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MPosteActive GetPosteActiveByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask) {
            return base.Channel.GetPosteActiveByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive> GetPosteActiveByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask) {
            return base.Channel.GetPosteActiveByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MPosteActive GetPosteActiveBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask) {
            return base.Channel.GetPosteActiveBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive> GetPosteActiveBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypePosteActiveEntity ask) {
            return base.Channel.GetPosteActiveBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MPosteActive[] GetPosteActivesByMachineId(string machineid) {
            return base.Channel.GetPosteActivesByMachineId(machineid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive[]> GetPosteActivesByMachineIdAsync(string machineid) {
            return base.Channel.GetPosteActivesByMachineIdAsync(machineid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MPosteActive[] GetPosteActivesByLigneParcPivotId(long ligneparcpivotid) {
            return base.Channel.GetPosteActivesByLigneParcPivotId(ligneparcpivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MPosteActive[]> GetPosteActivesByLigneParcPivotIdAsync(long ligneparcpivotid) {
            return base.Channel.GetPosteActivesByLigneParcPivotIdAsync(ligneparcpivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MNumeroSerie[] GetNumeroSerieByLigneParcPivotId(long ligneparcpivotid) {
            return base.Channel.GetNumeroSerieByLigneParcPivotId(ligneparcpivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie[]> GetNumeroSerieByLigneParcPivotIdAsync(long ligneparcpivotid) {
            return base.Channel.GetNumeroSerieByLigneParcPivotIdAsync(ligneparcpivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieByCodeSecretPOSA(string codeSecretPOSA, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieByCodeSecretPOSA(codeSecretPOSA, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieByCodeSecretPOSAAsync(string codeSecretPOSA, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieByCodeSecretPOSAAsync(codeSecretPOSA, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MNumeroSerie GetNumeroSerieByNumeroSerie(string numeroSerie, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieByNumeroSerie(numeroSerie, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MNumeroSerie> GetNumeroSerieByNumeroSerieAsync(string numeroSerie, GartaTro.SolviVan.MTiersSoap.TypeNumeroSerieEntity ask) {
            return base.Channel.GetNumeroSerieByNumeroSerieAsync(numeroSerie, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyNumeroSerie(GartaTro.SolviVan.MTiersSoap.MNumeroSerie numeroserie) {
            return base.Channel.ModifyNumeroSerie(numeroserie);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyNumeroSerieAsync(GartaTro.SolviVan.MTiersSoap.MNumeroSerie numeroserie) {
            return base.Channel.ModifyNumeroSerieAsync(numeroserie);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult InitializeCodeSecretPOSAByNumeroSerie(string numeroSerie, string codeSecretPOSA) {
            return base.Channel.InitializeCodeSecretPOSAByNumeroSerie(numeroSerie, codeSecretPOSA);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> InitializeCodeSecretPOSAByNumeroSerieAsync(string numeroSerie, string codeSecretPOSA) {
            return base.Channel.InitializeCodeSecretPOSAByNumeroSerieAsync(numeroSerie, codeSecretPOSA);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ConsumeByCodeSecretPOSA(string codeSecretPOSA) {
            return base.Channel.ConsumeByCodeSecretPOSA(codeSecretPOSA);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ConsumeByCodeSecretPOSAAsync(string codeSecretPOSA) {
            return base.Channel.ConsumeByCodeSecretPOSAAsync(codeSecretPOSA);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ConsumeByLigneParcPivotIdCodeSecretPOSA(long ligneParcPivotId, string codeSecretPOSA) {
            return base.Channel.ConsumeByLigneParcPivotIdCodeSecretPOSA(ligneParcPivotId, codeSecretPOSA);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ConsumeByLigneParcPivotIdCodeSecretPOSAAsync(long ligneParcPivotId, string codeSecretPOSA) {
            return base.Channel.ConsumeByLigneParcPivotIdCodeSecretPOSAAsync(ligneParcPivotId, codeSecretPOSA);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ConsumeByLigneParcPivotID(long ligneParcPivotID) {
            return base.Channel.ConsumeByLigneParcPivotID(ligneParcPivotID);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ConsumeByLigneParcPivotIDAsync(long ligneParcPivotID) {
            return base.Channel.ConsumeByLigneParcPivotIDAsync(ligneParcPivotID);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddPosteActive(GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive) {
            return base.Channel.AddPosteActive(posteactive);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddPosteActiveAsync(GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive) {
            return base.Channel.AddPosteActiveAsync(posteactive);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyPosteActiveByMachineId(string machineid, GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive) {
            return base.Channel.ModifyPosteActiveByMachineId(machineid, posteactive);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyPosteActiveByMachineIdAsync(string machineid, GartaTro.SolviVan.MTiersSoap.MPosteActive posteactive) {
            return base.Channel.ModifyPosteActiveByMachineIdAsync(machineid, posteactive);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAgrement GetAgrementByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrement> GetAgrementByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAgrement GetAgrementBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrement> GetAgrementBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAgrements GetAgrementsByPartenaireAssociePivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementsByPartenaireAssociePivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrements> GetAgrementsByPartenaireAssociePivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementsByPartenaireAssociePivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAgrements GetAgrementsByPartenaireAssocieSiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementsByPartenaireAssocieSiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrements> GetAgrementsByPartenaireAssocieSiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementsByPartenaireAssocieSiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAgrements GetAgrementsByPartenaireAssocieCode(string code, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementsByPartenaireAssocieCode(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAgrements> GetAgrementsByPartenaireAssocieCodeAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeAgrementEntity ask) {
            return base.Channel.GetAgrementsByPartenaireAssocieCodeAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTypePartenariat GetTypePartenariatByPivotId(long pivotid) {
            return base.Channel.GetTypePartenariatByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypePartenariat> GetTypePartenariatByPivotIdAsync(long pivotid) {
            return base.Channel.GetTypePartenariatByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTypePartenariat GetTypePartenariatBySiId(string siid) {
            return base.Channel.GetTypePartenariatBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypePartenariat> GetTypePartenariatBySiIdAsync(string siid) {
            return base.Channel.GetTypePartenariatBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCompetence GetCompetenceByPivotId(long pivotid) {
            return base.Channel.GetCompetenceByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetence> GetCompetenceByPivotIdAsync(long pivotid) {
            return base.Channel.GetCompetenceByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCompetence GetCompetenceBySiId(string siid) {
            return base.Channel.GetCompetenceBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetence> GetCompetenceBySiIdAsync(string siid) {
            return base.Channel.GetCompetenceBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCompetences GetCompetencesByInterlocuteurPivotId(long pivotid) {
            return base.Channel.GetCompetencesByInterlocuteurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetences> GetCompetencesByInterlocuteurPivotIdAsync(long pivotid) {
            return base.Channel.GetCompetencesByInterlocuteurPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCompetences GetCompetencesByInterlocuteurSiId(string siid) {
            return base.Channel.GetCompetencesByInterlocuteurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCompetences> GetCompetencesByInterlocuteurSiIdAsync(string siid) {
            return base.Channel.GetCompetencesByInterlocuteurSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MConnexion GetConnexionByPivotId(long pivotid) {
            return base.Channel.GetConnexionByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexion> GetConnexionByPivotIdAsync(long pivotid) {
            return base.Channel.GetConnexionByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MConnexion GetConnexionBySiId(string siid) {
            return base.Channel.GetConnexionBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexion> GetConnexionBySiIdAsync(string siid) {
            return base.Channel.GetConnexionBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MConnexions GetConnexionsBySourcePivotId(long sourcePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask) {
            return base.Channel.GetConnexionsBySourcePivotId(sourcePivotId, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexions> GetConnexionsBySourcePivotIdAsync(long sourcePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask) {
            return base.Channel.GetConnexionsBySourcePivotIdAsync(sourcePivotId, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MConnexions GetConnexionsByCiblePivotId(long ciblePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask) {
            return base.Channel.GetConnexionsByCiblePivotId(ciblePivotId, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MConnexions> GetConnexionsByCiblePivotIdAsync(long ciblePivotId, GartaTro.SolviVan.MTiersSoap.TypeConnexion ask) {
            return base.Channel.GetConnexionsByCiblePivotIdAsync(ciblePivotId, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MJournalRef GetJournalRefByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeJournalRefEntity ask) {
            return base.Channel.GetJournalRefByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MJournalRef> GetJournalRefByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeJournalRefEntity ask) {
            return base.Channel.GetJournalRefByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddJournalRef(GartaTro.SolviVan.MTiersSoap.MJournalRef newjournalref) {
            return base.Channel.AddJournalRef(newjournalref);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddJournalRefAsync(GartaTro.SolviVan.MTiersSoap.MJournalRef newjournalref) {
            return base.Channel.AddJournalRefAsync(newjournalref);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCodeIndice GetCodeIndiceByPivotId(long pivotid) {
            return base.Channel.GetCodeIndiceByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCodeIndice> GetCodeIndiceByPivotIdAsync(long pivotid) {
            return base.Channel.GetCodeIndiceByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCodeIndices GetCodeIndicesByCode(string code) {
            return base.Channel.GetCodeIndicesByCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCodeIndices> GetCodeIndicesByCodeAsync(string code) {
            return base.Channel.GetCodeIndicesByCodeAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCodeIndice GetCodeIndiceByDate(string code, System.DateTime date) {
            return base.Channel.GetCodeIndiceByDate(code, date);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCodeIndice> GetCodeIndiceByDateAsync(string code, System.DateTime date) {
            return base.Channel.GetCodeIndiceByDateAsync(code, date);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCertification GetCertificationByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertification> GetCertificationByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCertification GetCertificationBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertification> GetCertificationBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCertifications GetCertificationsByInterlocuteurPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationsByInterlocuteurPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertifications> GetCertificationsByInterlocuteurPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationsByInterlocuteurPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCertifications GetCertificationsByInterlocuteurSiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationsByInterlocuteurSiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCertifications> GetCertificationsByInterlocuteurSiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeCertificationEntity ask) {
            return base.Channel.GetCertificationsByInterlocuteurSiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTypeCertification GetTypeCertificationByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask) {
            return base.Channel.GetTypeCertificationByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypeCertification> GetTypeCertificationByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask) {
            return base.Channel.GetTypeCertificationByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTypeCertification GetTypeCertificationBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask) {
            return base.Channel.GetTypeCertificationBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTypeCertification> GetTypeCertificationBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeTypeCertificationEntity ask) {
            return base.Channel.GetTypeCertificationBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MCustomers GetSubscriptionByDate(System.DateTime dateDebut, string dateFin, bool init, string Target, int page, int pagesize) {
            return base.Channel.GetSubscriptionByDate(dateDebut, dateFin, init, Target, page, pagesize);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MCustomers> GetSubscriptionByDateAsync(System.DateTime dateDebut, string dateFin, bool init, string Target, int page, int pagesize) {
            return base.Channel.GetSubscriptionByDateAsync(dateDebut, dateFin, init, Target, page, pagesize);
        }
        
        public GartaTro.SolviVan.MTiersSoap.Pays GetPaysByCodeAlpha3(string code) {
            return base.Channel.GetPaysByCodeAlpha3(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays> GetPaysByCodeAlpha3Async(string code) {
            return base.Channel.GetPaysByCodeAlpha3Async(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.Pays GetPaysByCodeAlpha2(string code) {
            return base.Channel.GetPaysByCodeAlpha2(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays> GetPaysByCodeAlpha2Async(string code) {
            return base.Channel.GetPaysByCodeAlpha2Async(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.Pays FindPaysByName(string name) {
            return base.Channel.FindPaysByName(name);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays> FindPaysByNameAsync(string name) {
            return base.Channel.FindPaysByNameAsync(name);
        }
        
        public GartaTro.SolviVan.MTiersSoap.Pays[] GetAllPays() {
            return base.Channel.GetAllPays();
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Pays[]> GetAllPaysAsync() {
            return base.Channel.GetAllPaysAsync();
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVIObject GetIdentANI(string NumTel) {
            return base.Channel.GetIdentANI(NumTel);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVIObject> GetIdentANIAsync(string NumTel) {
            return base.Channel.GetIdentANIAsync(NumTel);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVIObject GetIdentNumClient(string IdClient) {
            return base.Channel.GetIdentNumClient(IdClient);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVIObject> GetIdentNumClientAsync(string IdClient) {
            return base.Channel.GetIdentNumClientAsync(IdClient);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVISalesObject GetIdentANISales(string NumTel) {
            return base.Channel.GetIdentANISales(NumTel);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVISalesObject> GetIdentANISalesAsync(string NumTel) {
            return base.Channel.GetIdentANISalesAsync(NumTel);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVISalesObject GetIdentNumClientSales(string IdClient) {
            return base.Channel.GetIdentNumClientSales(IdClient);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVISalesObject> GetIdentNumClientSalesAsync(string IdClient) {
            return base.Channel.GetIdentNumClientSalesAsync(IdClient);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVICustomerInfo GetCustomerInfo(string CustomerPhoneNumber, string CustomerID) {
            return base.Channel.GetCustomerInfo(CustomerPhoneNumber, CustomerID);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVICustomerInfo> GetCustomerInfoAsync(string CustomerPhoneNumber, string CustomerID) {
            return base.Channel.GetCustomerInfoAsync(CustomerPhoneNumber, CustomerID);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVISalesCustomerInfo GetCustomerInfoSales(string CustomerPhoneNumber, string CustomerID) {
            return base.Channel.GetCustomerInfoSales(CustomerPhoneNumber, CustomerID);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVISalesCustomerInfo> GetCustomerInfoSalesAsync(string CustomerPhoneNumber, string CustomerID) {
            return base.Channel.GetCustomerInfoSalesAsync(CustomerPhoneNumber, CustomerID);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SVICustomerProduct GetCustomerProducts(string CustomerID, string SelectedDomain) {
            return base.Channel.GetCustomerProducts(CustomerID, SelectedDomain);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SVICustomerProduct> GetCustomerProductsAsync(string CustomerID, string SelectedDomain) {
            return base.Channel.GetCustomerProductsAsync(CustomerID, SelectedDomain);
        }
        
        public GartaTro.SolviVan.MTiersSoap.SearchTiersResult SearchExistingTiers(GartaTro.SolviVan.MTiersSoap.MTiers tiers) {
            return base.Channel.SearchExistingTiers(tiers);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.SearchTiersResult> SearchExistingTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers tiers) {
            return base.Channel.SearchExistingTiersAsync(tiers);
        }
        
        public GartaTro.SolviVan.MTiersSoap.ListTiersError GetListTiersError() {
            return base.Channel.GetListTiersError();
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.ListTiersError> GetListTiersErrorAsync() {
            return base.Channel.GetListTiersErrorAsync();
        }
        
        public string Ping(string pingString) {
            return base.Channel.Ping(pingString);
        }
        
        public System.Threading.Tasks.Task<string> PingAsync(string pingString) {
            return base.Channel.PingAsync(pingString);
        }
        
        public GartaTro.SolviVan.MTiersSoap.Ownerhelper CheckOwner(string email, string token) {
            return base.Channel.CheckOwner(email, token);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.Ownerhelper> CheckOwnerAsync(string email, string token) {
            return base.Channel.CheckOwnerAsync(email, token);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeTiers(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeTiers(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeTiersAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeTiersAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCode(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCode(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeIsis(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeIsis(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeIsisAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeIsisAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeCiel(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeCiel(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeCielAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeCielAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByTiersCodeTransco(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeTransco(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByTiersCodeTranscoAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByTiersCodeTranscoAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByPhone(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByPhone(phone, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByPhoneAsync(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByPhoneAsync(phone, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByMail(string mail, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByMail(mail, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByMailAsync(string mail, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByMailAsync(mail, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersByNumeroSerie(string serial, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByNumeroSerie(serial, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersByNumeroSerieAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByNumeroSerieAsync(serial, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersBySiret(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersBySiret(siret, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersBySiretAsync(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersBySiretAsync(siret, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTier GetTiersList(string partnerId, string codetiers, string raisonsociale, string siret, int top, int skip, bool count, bool AllCustomersLink) {
            return base.Channel.GetTiersList(partnerId, codetiers, raisonsociale, siret, top, skip, count, AllCustomersLink);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTier> GetTiersListAsync(string partnerId, string codetiers, string raisonsociale, string siret, int top, int skip, bool count, bool AllCustomersLink) {
            return base.Channel.GetTiersListAsync(partnerId, codetiers, raisonsociale, siret, top, skip, count, AllCustomersLink);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTier GetTiersListzendesk(string partnerId, string codetiers, string raisonsociale, int top, int skip, bool count) {
            return base.Channel.GetTiersListzendesk(partnerId, codetiers, raisonsociale, top, skip, count);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTier> GetTiersListzendeskAsync(string partnerId, string codetiers, string raisonsociale, int top, int skip, bool count) {
            return base.Channel.GetTiersListzendeskAsync(partnerId, codetiers, raisonsociale, top, skip, count);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers[] GetTiersListBySiret(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersListBySiret(siret, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers[]> GetTiersListBySiretAsync(string siret, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersListBySiretAsync(siret, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers[] GetTiersByDateModification(System.DateTime superiororegaldatepivot, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByDateModification(superiororegaldatepivot, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers[]> GetTiersByDateModificationAsync(System.DateTime superiororegaldatepivot, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersByDateModificationAsync(superiororegaldatepivot, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers ExpandTiers(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.ExpandTiers(tiers, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> ExpandTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.ExpandTiersAsync(tiers, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromAdress(GartaTro.SolviVan.MTiersSoap.MAdresse adresse, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromAdress(adresse, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromAdressAsync(GartaTro.SolviVan.MTiersSoap.MAdresse adresse, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromAdressAsync(adresse, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromAdressPivotId(long adressepivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromAdressPivotId(adressepivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromAdressPivotIdAsync(long adressepivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromAdressPivotIdAsync(adressepivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromInterlocuteur(GartaTro.SolviVan.MTiersSoap.MInterlocuteur interlocuteur, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromInterlocuteur(interlocuteur, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromInterlocuteurAsync(GartaTro.SolviVan.MTiersSoap.MInterlocuteur interlocuteur, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromInterlocuteurAsync(interlocuteur, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers[] GetTiersDetenteurbyTiersMaintenancePivotId(long tiersMaintenancePivotId, string raisonSociale) {
            return base.Channel.GetTiersDetenteurbyTiersMaintenancePivotId(tiersMaintenancePivotId, raisonSociale);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers[]> GetTiersDetenteurbyTiersMaintenancePivotIdAsync(long tiersMaintenancePivotId, string raisonSociale) {
            return base.Channel.GetTiersDetenteurbyTiersMaintenancePivotIdAsync(tiersMaintenancePivotId, raisonSociale);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromInterlocuteurPivotId(long interlocuteurpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromInterlocuteurPivotId(interlocuteurpivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromInterlocuteurPivotIdAsync(long interlocuteurpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromInterlocuteurPivotIdAsync(interlocuteurpivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromInterlocuteurPhone(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromInterlocuteurPhone(phone, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromInterlocuteurPhoneAsync(string phone, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromInterlocuteurPhoneAsync(phone, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromIBan(GartaTro.SolviVan.MTiersSoap.MIban iban, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromIBan(iban, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromIBanAsync(GartaTro.SolviVan.MTiersSoap.MIban iban, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromIBanAsync(iban, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiers GetTiersParentFromIBanPivotId(long ibanpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromIBanPivotId(ibanpivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiers> GetTiersParentFromIBanPivotIdAsync(long ibanpivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersEntity ask) {
            return base.Channel.GetTiersParentFromIBanPivotIdAsync(ibanpivotid, ask);
        }
        
        public bool IsSameTiers(GartaTro.SolviVan.MTiersSoap.MTiers oldTiers, GartaTro.SolviVan.MTiersSoap.MTiers newTiers) {
            return base.Channel.IsSameTiers(oldTiers, newTiers);
        }
        
        public System.Threading.Tasks.Task<bool> IsSameTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers oldTiers, GartaTro.SolviVan.MTiersSoap.MTiers newTiers) {
            return base.Channel.IsSameTiersAsync(oldTiers, newTiers);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiersTransco GetTiersTranscoByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTransco> GetTiersTranscoByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiersTransco GetTiersTranscoBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTransco> GetTiersTranscoBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiersTranscos GetTiersTranscoByCodeTiers(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoByCodeTiers(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTranscos> GetTiersTranscoByCodeTiersAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoByCodeTiersAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MTiersTransco GetTiersTranscoByCodeIsis(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoByCodeIsis(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MTiersTransco> GetTiersTranscoByCodeIsisAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeTiersTranscoEntity ask) {
            return base.Channel.GetTiersTranscoByCodeIsisAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAdresse GetAdressByPivotId(long pivotid) {
            return base.Channel.GetAdressByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresse> GetAdressByPivotIdAsync(long pivotid) {
            return base.Channel.GetAdressByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAdresse GetAdressBySiId(string siid) {
            return base.Channel.GetAdressBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresse> GetAdressBySiIdAsync(string siid) {
            return base.Channel.GetAdressBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAdresses GetAdressesByTiersPivotId(long pivotid) {
            return base.Channel.GetAdressesByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresses> GetAdressesByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetAdressesByTiersPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAdresses GetAdressesByTiersSiId(string siid) {
            return base.Channel.GetAdressesByTiersSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresses> GetAdressesByTiersSiIdAsync(string siid) {
            return base.Channel.GetAdressesByTiersSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MAdresses GetAdressesByTiersCode(string code) {
            return base.Channel.GetAdressesByTiersCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MAdresses> GetAdressesByTiersCodeAsync(string code) {
            return base.Channel.GetAdressesByTiersCodeAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPivotId(long pivotid) {
            return base.Channel.GetInterlocuteurByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPivotIdAsync(long pivotid) {
            return base.Channel.GetInterlocuteurByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPivotIdExpand(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurByPivotIdExpand(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPivotIdExpandAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurByPivotIdExpandAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurBySiId(string siid) {
            return base.Channel.GetInterlocuteurBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurBySiIdAsync(string siid) {
            return base.Channel.GetInterlocuteurBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurBySiIdExpand(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurBySiIdExpand(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurBySiIdExpandAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurBySiIdExpandAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByMail(string mail) {
            return base.Channel.GetInterlocuteurByMail(mail);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByMailAsync(string mail) {
            return base.Channel.GetInterlocuteurByMailAsync(mail);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByMailExpand(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurByMailExpand(mail, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByMailExpandAsync(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurByMailExpandAsync(mail, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPhone(string phone) {
            return base.Channel.GetInterlocuteurByPhone(phone);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPhoneAsync(string phone) {
            return base.Channel.GetInterlocuteurByPhoneAsync(phone);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur GetInterlocuteurByPhoneExpand(string phone, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurByPhoneExpand(phone, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur> GetInterlocuteurByPhoneExpandAsync(string phone, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteurByPhoneExpandAsync(phone, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur[] GetAllInterlocuteurWithTheSameMail(string mail) {
            return base.Channel.GetAllInterlocuteurWithTheSameMail(mail);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur[]> GetAllInterlocuteurWithTheSameMailAsync(string mail) {
            return base.Channel.GetAllInterlocuteurWithTheSameMailAsync(mail);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteur[] GetAllInterlocuteurWithTheSameMailExpand(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetAllInterlocuteurWithTheSameMailExpand(mail, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteur[]> GetAllInterlocuteurWithTheSameMailExpandAsync(string mail, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetAllInterlocuteurWithTheSameMailExpandAsync(mail, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersPivotId(long pivotid) {
            return base.Channel.GetInterlocuteursByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetInterlocuteursByTiersPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersPivotIdExpand(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteursByTiersPivotIdExpand(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersPivotIdExpandAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteursByTiersPivotIdExpandAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersSiId(string siid) {
            return base.Channel.GetInterlocuteursByTiersSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersSiIdAsync(string siid) {
            return base.Channel.GetInterlocuteursByTiersSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersSiIdExpand(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteursByTiersSiIdExpand(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersSiIdExpandAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteursByTiersSiIdExpandAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersCode(string code) {
            return base.Channel.GetInterlocuteursByTiersCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersCodeAsync(string code) {
            return base.Channel.GetInterlocuteursByTiersCodeAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurs GetInterlocuteursByTiersCodeExpand(string code, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteursByTiersCodeExpand(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurs> GetInterlocuteursByTiersCodeExpandAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurEntity ask) {
            return base.Channel.GetInterlocuteursByTiersCodeExpandAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteursCount GetInterlocuteursByPartnerId(long partnerId, string mail, string role, int page, int pagesize) {
            return base.Channel.GetInterlocuteursByPartnerId(partnerId, mail, role, page, pagesize);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteursCount> GetInterlocuteursByPartnerIdAsync(long partnerId, string mail, string role, int page, int pagesize) {
            return base.Channel.GetInterlocuteursByPartnerIdAsync(partnerId, mail, role, page, pagesize);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole GetInterlocuteurRoleByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRoleByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole> GetInterlocuteurRoleByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRoleByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole GetInterlocuteurRoleBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRoleBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole> GetInterlocuteurRoleBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRoleBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles GetInterlocuteurRolesByInterlocuteurPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRolesByInterlocuteurPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles> GetInterlocuteurRolesByInterlocuteurPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRolesByInterlocuteurPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles GetInterlocuteurRolesByInterlocuteurSiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRolesByInterlocuteurSiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MInterlocuteurRoles> GetInterlocuteurRolesByInterlocuteurSiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeInterlocuteurRoleEntity ask) {
            return base.Channel.GetInterlocuteurRolesByInterlocuteurSiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddRoleToInterlocuteur(GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole newInterlocuteurRole) {
            return base.Channel.AddRoleToInterlocuteur(newInterlocuteurRole);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddRoleToInterlocuteurAsync(GartaTro.SolviVan.MTiersSoap.MInterlocuteurRole newInterlocuteurRole) {
            return base.Channel.AddRoleToInterlocuteurAsync(newInterlocuteurRole);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MRole GetRoleByPivotId(long pivotid) {
            return base.Channel.GetRoleByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MRole> GetRoleByPivotIdAsync(long pivotid) {
            return base.Channel.GetRoleByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MRole GetRoleBySiId(string siid) {
            return base.Channel.GetRoleBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MRole> GetRoleBySiIdAsync(string siid) {
            return base.Channel.GetRoleBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MRoles GetAllRoles() {
            return base.Channel.GetAllRoles();
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MRoles> GetAllRolesAsync() {
            return base.Channel.GetAllRolesAsync();
        }
        
        public GartaTro.SolviVan.MTiersSoap.MIban GetIbanByPivotId(long pivotid) {
            return base.Channel.GetIbanByPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIban> GetIbanByPivotIdAsync(long pivotid) {
            return base.Channel.GetIbanByPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MIban GetIbanBySiId(string siid) {
            return base.Channel.GetIbanBySiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIban> GetIbanBySiIdAsync(string siid) {
            return base.Channel.GetIbanBySiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MIban GetIbanPrincipalByTiersPivotId(long pivotid) {
            return base.Channel.GetIbanPrincipalByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIban> GetIbanPrincipalByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetIbanPrincipalByTiersPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MIbans GetIbansByTiersPivotId(long pivotid) {
            return base.Channel.GetIbansByTiersPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIbans> GetIbansByTiersPivotIdAsync(long pivotid) {
            return base.Channel.GetIbansByTiersPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MIbans GetIbansByTiersSiId(string siid) {
            return base.Channel.GetIbansByTiersSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIbans> GetIbansByTiersSiIdAsync(string siid) {
            return base.Channel.GetIbansByTiersSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MIbans GetIbansByTiersCode(string code) {
            return base.Channel.GetIbansByTiersCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MIbans> GetIbansByTiersCodeAsync(string code) {
            return base.Channel.GetIbansByTiersCodeAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddTiersOld(GartaTro.SolviVan.MTiersSoap.MTiers newTiers) {
            return base.Channel.AddTiersOld(newTiers);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddTiersOldAsync(GartaTro.SolviVan.MTiersSoap.MTiers newTiers) {
            return base.Channel.AddTiersOldAsync(newTiers);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddTiers(GartaTro.SolviVan.MTiersSoap.MTiers newTiers) {
            return base.Channel.AddTiers(newTiers);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers newTiers) {
            return base.Channel.AddTiersAsync(newTiers);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyTiersOld(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers) {
            return base.Channel.ModifyTiersOld(modifiedTiers);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyTiersOldAsync(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers) {
            return base.Channel.ModifyTiersOldAsync(modifiedTiers);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult ModifyTiers(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers) {
            return base.Channel.ModifyTiers(modifiedTiers);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> ModifyTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers modifiedTiers) {
            return base.Channel.ModifyTiersAsync(modifiedTiers);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult DeleteTiersOld(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete) {
            return base.Channel.DeleteTiersOld(Tierstodelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> DeleteTiersOldAsync(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete) {
            return base.Channel.DeleteTiersOldAsync(Tierstodelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult DeleteTiers(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete) {
            return base.Channel.DeleteTiers(Tierstodelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> DeleteTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Tierstodelete) {
            return base.Channel.DeleteTiersAsync(Tierstodelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewAdressesToTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses) {
            return base.Channel.AddNewAdressesToTiers(Parent, newAdresses);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewAdressesToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses) {
            return base.Channel.AddNewAdressesToTiersAsync(Parent, newAdresses);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewAdressesToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses) {
            return base.Channel.AddNewAdressesToTiersPivotId(tierspivotid, newAdresses);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewAdressesToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses newAdresses) {
            return base.Channel.AddNewAdressesToTiersPivotIdAsync(tierspivotid, newAdresses);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyAdressesFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify) {
            return base.Channel.ModifyAdressesFromTiers(Parent, AdressesToDModify);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyAdressesFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify) {
            return base.Channel.ModifyAdressesFromTiersAsync(Parent, AdressesToDModify);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyAdressesFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify) {
            return base.Channel.ModifyAdressesFromTiersPivotId(tierspivotid, AdressesToDModify);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyAdressesFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDModify) {
            return base.Channel.ModifyAdressesFromTiersPivotIdAsync(tierspivotid, AdressesToDModify);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteAdressesFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete) {
            return base.Channel.DeleteAdressesFromTiers(Parent, AdressesToDelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteAdressesFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete) {
            return base.Channel.DeleteAdressesFromTiersAsync(Parent, AdressesToDelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteAdressesFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete) {
            return base.Channel.DeleteAdressesFromTiersPivotId(tierspivotid, AdressesToDelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteAdressesFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MAdresses AdressesToDelete) {
            return base.Channel.DeleteAdressesFromTiersPivotIdAsync(tierspivotid, AdressesToDelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddNewInterlocuteurPrincipalToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal) {
            return base.Channel.AddNewInterlocuteurPrincipalToTiersPivotId(tierspivotid, newPrincipal);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddNewInterlocuteurPrincipalToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal) {
            return base.Channel.AddNewInterlocuteurPrincipalToTiersPivotIdAsync(tierspivotid, newPrincipal);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult AddNewInterlocuteurPrincipalToTiers(GartaTro.SolviVan.MTiersSoap.MTiers parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal) {
            return base.Channel.AddNewInterlocuteurPrincipalToTiers(parent, newPrincipal);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult> AddNewInterlocuteurPrincipalToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteur newPrincipal) {
            return base.Channel.AddNewInterlocuteurPrincipalToTiersAsync(parent, newPrincipal);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewInterlocuteursToTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs) {
            return base.Channel.AddNewInterlocuteursToTiers(Parent, newInterlocuteurs);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewInterlocuteursToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs) {
            return base.Channel.AddNewInterlocuteursToTiersAsync(Parent, newInterlocuteurs);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewInterlocuteursToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs) {
            return base.Channel.AddNewInterlocuteursToTiersPivotId(tierspivotid, newInterlocuteurs);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewInterlocuteursToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs newInterlocuteurs) {
            return base.Channel.AddNewInterlocuteursToTiersPivotIdAsync(tierspivotid, newInterlocuteurs);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyInterlocuteursFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify) {
            return base.Channel.ModifyInterlocuteursFromTiers(Parent, InterlocuteursToModify);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyInterlocuteursFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify) {
            return base.Channel.ModifyInterlocuteursFromTiersAsync(Parent, InterlocuteursToModify);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyInterlocuteursFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify) {
            return base.Channel.ModifyInterlocuteursFromTiersPivotId(tierspivotid, InterlocuteursToModify);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyInterlocuteursFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToModify) {
            return base.Channel.ModifyInterlocuteursFromTiersPivotIdAsync(tierspivotid, InterlocuteursToModify);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteInterlocuteursFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete) {
            return base.Channel.DeleteInterlocuteursFromTiers(Parent, InterlocuteursToDelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteInterlocuteursFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete) {
            return base.Channel.DeleteInterlocuteursFromTiersAsync(Parent, InterlocuteursToDelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteInterlocuteursFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete) {
            return base.Channel.DeleteInterlocuteursFromTiersPivotId(tierspivotid, InterlocuteursToDelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteInterlocuteursFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs InterlocuteursToDelete) {
            return base.Channel.DeleteInterlocuteursFromTiersPivotIdAsync(tierspivotid, InterlocuteursToDelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewIbansToTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans newIbans) {
            return base.Channel.AddNewIbansToTiers(Parent, newIbans);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewIbansToTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans newIbans) {
            return base.Channel.AddNewIbansToTiersAsync(Parent, newIbans);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] AddNewIbansToTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans newIbans) {
            return base.Channel.AddNewIbansToTiersPivotId(tierspivotid, newIbans);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> AddNewIbansToTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans newIbans) {
            return base.Channel.AddNewIbansToTiersPivotIdAsync(tierspivotid, newIbans);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyIbansFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify) {
            return base.Channel.ModifyIbansFromTiers(Parent, IbansToModify);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyIbansFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify) {
            return base.Channel.ModifyIbansFromTiersAsync(Parent, IbansToModify);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] ModifyIbansFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify) {
            return base.Channel.ModifyIbansFromTiersPivotId(tierspivotid, IbansToModify);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> ModifyIbansFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToModify) {
            return base.Channel.ModifyIbansFromTiersPivotIdAsync(tierspivotid, IbansToModify);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteIbansFromTiers(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete) {
            return base.Channel.DeleteIbansFromTiers(Parent, IbansToDelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteIbansFromTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers Parent, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete) {
            return base.Channel.DeleteIbansFromTiersAsync(Parent, IbansToDelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CrudTiersResult[] DeleteIbansFromTiersPivotId(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete) {
            return base.Channel.DeleteIbansFromTiersPivotId(tierspivotid, IbansToDelete);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CrudTiersResult[]> DeleteIbansFromTiersPivotIdAsync(long tierspivotid, GartaTro.SolviVan.MTiersSoap.MIbans IbansToDelete) {
            return base.Channel.DeleteIbansFromTiersPivotIdAsync(tierspivotid, IbansToDelete);
        }
        
        public GartaTro.SolviVan.MTiersSoap.CreateTiersResult CreateFullTiers(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs interlocs, GartaTro.SolviVan.MTiersSoap.MAdresses adresses, GartaTro.SolviVan.MTiersSoap.MIbans ibans, int indiceinterlocuteurprincipal, int indiceinterlocuteurfacturation) {
            return base.Channel.CreateFullTiers(tiers, interlocs, adresses, ibans, indiceinterlocuteurprincipal, indiceinterlocuteurfacturation);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.CreateTiersResult> CreateFullTiersAsync(GartaTro.SolviVan.MTiersSoap.MTiers tiers, GartaTro.SolviVan.MTiersSoap.MInterlocuteurs interlocs, GartaTro.SolviVan.MTiersSoap.MAdresses adresses, GartaTro.SolviVan.MTiersSoap.MIbans ibans, int indiceinterlocuteurprincipal, int indiceinterlocuteurfacturation) {
            return base.Channel.CreateFullTiersAsync(tiers, interlocs, adresses, ibans, indiceinterlocuteurprincipal, indiceinterlocuteurfacturation);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcByPivotId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcByPivotId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcByPivotIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcByPivotIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcBySiId(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcBySiId(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcBySiIdAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcBySiIdAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParc GetFirstLigneParcMatchWhihSerial(string serial, GartaTro.SolviVan.MTiersSoap.TypeProduit typeproduit, GartaTro.SolviVan.MTiersSoap.SousTypeProduit soustypeproduit, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat status, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetFirstLigneParcMatchWhihSerial(serial, typeproduit, soustypeproduit, status, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetFirstLigneParcMatchWhihSerialAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeProduit typeproduit, GartaTro.SolviVan.MTiersSoap.SousTypeProduit soustypeproduit, GartaTro.SolviVan.MTiersSoap.LifeTimeEtat status, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetFirstLigneParcMatchWhihSerialAsync(serial, typeproduit, soustypeproduit, status, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcByNumeroSerieAndTiersUnknow(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcByNumeroSerieAndTiersUnknow(serial, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcByNumeroSerieAndTiersUnknowAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcByNumeroSerieAndTiersUnknowAsync(serial, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParc GetLigneParcByProduitId(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcByProduitId(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> GetLigneParcByProduitIdAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLigneParcByProduitIdAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLignesParcs GetLignesParcsByNumeroSerie(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, int disabled, string taglist) {
            return base.Channel.GetLignesParcsByNumeroSerie(serial, ask, disabled, taglist);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLignesParcs> GetLignesParcsByNumeroSerieAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, int disabled, string taglist) {
            return base.Channel.GetLignesParcsByNumeroSerieAsync(serial, ask, disabled, taglist);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLignesParcs GetLignesParcsByNumeroSerieInstalle(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLignesParcsByNumeroSerieInstalle(serial, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLignesParcs> GetLignesParcsByNumeroSerieInstalleAsync(string serial, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetLignesParcsByNumeroSerieInstalleAsync(serial, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParc ExpandLigneParc(GartaTro.SolviVan.MTiersSoap.MLigneParc ligneparc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.ExpandLigneParc(ligneparc, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParc> ExpandLigneParcAsync(GartaTro.SolviVan.MTiersSoap.MLigneParc ligneparc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.ExpandLigneParcAsync(ligneparc, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MSouscriptions GetSubscriptionByPartnerId(long partnerId, int page, int pagesize, string filterDetenteurRaisonSociale, string filterDetenteurCodeTiers, string filterRevendeurRaisonSociale, string filterRevendeurCodeTiers, bool AllCustomersLink, string referenceProduit, string filterNumeroSouscription, string filterStatus, string filterStartDate, string filterEndDate, string originesubscription) {
            return base.Channel.GetSubscriptionByPartnerId(partnerId, page, pagesize, filterDetenteurRaisonSociale, filterDetenteurCodeTiers, filterRevendeurRaisonSociale, filterRevendeurCodeTiers, AllCustomersLink, referenceProduit, filterNumeroSouscription, filterStatus, filterStartDate, filterEndDate, originesubscription);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MSouscriptions> GetSubscriptionByPartnerIdAsync(long partnerId, int page, int pagesize, string filterDetenteurRaisonSociale, string filterDetenteurCodeTiers, string filterRevendeurRaisonSociale, string filterRevendeurCodeTiers, bool AllCustomersLink, string referenceProduit, string filterNumeroSouscription, string filterStatus, string filterStartDate, string filterEndDate, string originesubscription) {
            return base.Channel.GetSubscriptionByPartnerIdAsync(partnerId, page, pagesize, filterDetenteurRaisonSociale, filterDetenteurCodeTiers, filterRevendeurRaisonSociale, filterRevendeurCodeTiers, AllCustomersLink, referenceProduit, filterNumeroSouscription, filterStatus, filterStartDate, filterEndDate, originesubscription);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MFactures GetFactureByPartnerId(long partnerId, string articles, string sitevente, string status, int page, int pagesize, string clientRaisonSociale, string clientCodeTiers, string raisonSocialeFacture, string codeTiersFacture) {
            return base.Channel.GetFactureByPartnerId(partnerId, articles, sitevente, status, page, pagesize, clientRaisonSociale, clientCodeTiers, raisonSocialeFacture, codeTiersFacture);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MFactures> GetFactureByPartnerIdAsync(long partnerId, string articles, string sitevente, string status, int page, int pagesize, string clientRaisonSociale, string clientCodeTiers, string raisonSocialeFacture, string codeTiersFacture) {
            return base.Channel.GetFactureByPartnerIdAsync(partnerId, articles, sitevente, status, page, pagesize, clientRaisonSociale, clientCodeTiers, raisonSocialeFacture, codeTiersFacture);
        }
        
        public int UpdateLigneParc(long parcId, int codehttp, string motif) {
            return base.Channel.UpdateLigneParc(parcId, codehttp, motif);
        }
        
        public System.Threading.Tasks.Task<int> UpdateLigneParcAsync(long parcId, int codehttp, string motif) {
            return base.Channel.UpdateLigneParcAsync(parcId, codehttp, motif);
        }
        
        public int SuiviRetourBureau(GartaTro.SolviVan.MTiersSoap.MSuiviRetourBureauSBC newSuivi) {
            return base.Channel.SuiviRetourBureau(newSuivi);
        }
        
        public System.Threading.Tasks.Task<int> SuiviRetourBureauAsync(GartaTro.SolviVan.MTiersSoap.MSuiviRetourBureauSBC newSuivi) {
            return base.Channel.SuiviRetourBureauAsync(newSuivi);
        }
        
        public System.Nullable<long>[] AddParc(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string parcId) {
            return base.Channel.AddParc(parc, ask, parcId);
        }
        
        public System.Threading.Tasks.Task<System.Nullable<long>[]> AddParcAsync(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string parcId) {
            return base.Channel.AddParcAsync(parc, ask, parcId);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc ExpandParc(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.ExpandParc(parc, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> ExpandParcAsync(GartaTro.SolviVan.MTiersSoap.MParc parc, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.ExpandParcAsync(parc, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc ExpandParcByIds(long[] parcIds, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.ExpandParcByIds(parcIds, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> ExpandParcByIdsAsync(long[] parcIds, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.ExpandParcByIdsAsync(parcIds, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersMaintenancePivotId(long pivotid) {
            return base.Channel.GetParcByTiersMaintenancePivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersMaintenancePivotIdAsync(long pivotid) {
            return base.Channel.GetParcByTiersMaintenancePivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotId(long pivotid) {
            return base.Channel.GetParcByTiersDetenteurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdAsync(long pivotid) {
            return base.Channel.GetParcByTiersDetenteurPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersDetenteurPivotIdX(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersDetenteurPivotIdXAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdFilter(long pivotid, string morefilter) {
            return base.Channel.GetParcByTiersDetenteurPivotIdFilter(pivotid, morefilter);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdFilterAsync(long pivotid, string morefilter) {
            return base.Channel.GetParcByTiersDetenteurPivotIdFilterAsync(pivotid, morefilter);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MLigneParcToMigrate[] GetParcByTiersDetenteurPivotIdMigration(long pivotid, string offrelist, string maintenancePivotId) {
            return base.Channel.GetParcByTiersDetenteurPivotIdMigration(pivotid, offrelist, maintenancePivotId);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MLigneParcToMigrate[]> GetParcByTiersDetenteurPivotIdMigrationAsync(long pivotid, string offrelist, string maintenancePivotId) {
            return base.Channel.GetParcByTiersDetenteurPivotIdMigrationAsync(pivotid, offrelist, maintenancePivotId);
        }
        
        public string[] GetReferenceByOffre(string offre) {
            return base.Channel.GetReferenceByOffre(offre);
        }
        
        public System.Threading.Tasks.Task<string[]> GetReferenceByOffreAsync(string offre) {
            return base.Channel.GetReferenceByOffreAsync(offre);
        }
        
        public bool checkMigrationReference(string offre, string refs) {
            return base.Channel.checkMigrationReference(offre, refs);
        }
        
        public System.Threading.Tasks.Task<bool> checkMigrationReferenceAsync(string offre, string refs) {
            return base.Channel.checkMigrationReferenceAsync(offre, refs);
        }
        
        public int GetDelaiDesactivationByReference(string reference) {
            return base.Channel.GetDelaiDesactivationByReference(reference);
        }
        
        public System.Threading.Tasks.Task<int> GetDelaiDesactivationByReferenceAsync(string reference) {
            return base.Channel.GetDelaiDesactivationByReferenceAsync(reference);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdFilterX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string morefilter, string maintenancePivotId) {
            return base.Channel.GetParcByTiersDetenteurPivotIdFilterX(pivotid, ask, morefilter, maintenancePivotId);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdFilterXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask, string morefilter, string maintenancePivotId) {
            return base.Channel.GetParcByTiersDetenteurPivotIdFilterXAsync(pivotid, ask, morefilter, maintenancePivotId);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurPivotIdByTag(long pivotId, string tag, bool ispartner, string eligible) {
            return base.Channel.GetParcByTiersDetenteurPivotIdByTag(pivotId, tag, ispartner, eligible);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurPivotIdByTagAsync(long pivotId, string tag, bool ispartner, string eligible) {
            return base.Channel.GetParcByTiersDetenteurPivotIdByTagAsync(pivotId, tag, ispartner, eligible);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurSiId(string siid) {
            return base.Channel.GetParcByTiersDetenteurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurSiIdAsync(string siid) {
            return base.Channel.GetParcByTiersDetenteurSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurSiIdX(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersDetenteurSiIdX(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurSiIdXAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersDetenteurSiIdXAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurCode(string code) {
            return base.Channel.GetParcByTiersDetenteurCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurCodeAsync(string code) {
            return base.Channel.GetParcByTiersDetenteurCodeAsync(code);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersDetenteurCodeX(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersDetenteurCodeX(code, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersDetenteurCodeXAsync(string code, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersDetenteurCodeXAsync(code, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurPivotId(long pivotid) {
            return base.Channel.GetParcByTiersRevendeurPivotId(pivotid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurPivotIdAsync(long pivotid) {
            return base.Channel.GetParcByTiersRevendeurPivotIdAsync(pivotid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurPivotIdX(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersRevendeurPivotIdX(pivotid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurPivotIdXAsync(long pivotid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersRevendeurPivotIdXAsync(pivotid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurSiId(string siid) {
            return base.Channel.GetParcByTiersRevendeurSiId(siid);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurSiIdAsync(string siid) {
            return base.Channel.GetParcByTiersRevendeurSiIdAsync(siid);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurSiIdX(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersRevendeurSiIdX(siid, ask);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurSiIdXAsync(string siid, GartaTro.SolviVan.MTiersSoap.TypeLigneParcEntity ask) {
            return base.Channel.GetParcByTiersRevendeurSiIdXAsync(siid, ask);
        }
        
        public GartaTro.SolviVan.MTiersSoap.MParc GetParcByTiersRevendeurCode(string code) {
            return base.Channel.GetParcByTiersRevendeurCode(code);
        }
        
        public System.Threading.Tasks.Task<GartaTro.SolviVan.MTiersSoap.MParc> GetParcByTiersRevendeurCodeAsync(string code) {
            return base.Channel.GetParcByTiersRevendeurCodeAsync(code);
        }
    }
}
