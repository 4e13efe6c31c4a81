using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Xml.XPath;
using System.Xml.Xsl;
using remoteclient;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data;

namespace UMAPILib
{
  /// <summary>
  /// Classe de gestion des audits
  /// </summary>
  [ComVisible(false)]
  public class UMAPIAudit : UMAPIObject2, IApplicationAudit, ISystemAudit, IFunctionalAudit, IStmtimpAudit, IStmtaccAudit, IStmtintraAudit, IStmtopeAudit, IStmtstatusAudit, IStmtrptAudit, IStmtexpAudit, IStmtgrpAudit, IStmtdelAudit, IStmtmonAudit
  {
    /// <summary>log événement électronique début</summary>
    public const string CATEGORY_LOGON = "Logon";
    /// <summary>log événement électronique fin</summary>
    public const string CATEGORY_LOGOFF = "Logoff";
    /// <summary>log événement système</summary>
    public const string CATEGORY_SYSTEM = "System";
    /// <summary>log événement application</summary>
    public const string CATEGORY_APPLICATION = "Application";
    /// <summary>log événement database</summary>
    public const string CATEGORY_DATABASE = "Database";
    /// <summary>log événement blacklist</summary>
    public const string CATEGORY_BLACKLIST = "Blacklist";
    /// <summary>log événement whitelist</summary>
    public const string CATEGORY_WHITELIST = "Whitelist";
    /// <summary>log événement thdpartlist</summary>
    public const string CATEGORY_THDPARTLIST = "Thdpartlist";
    /// <summary>log événement statement impulsion</summary>
    public const string CATEGORY_STMTACC = "Stmtacc";
    /// <summary>log événement statement intra</summary>
    public const string CATEGORY_STMTINTRA = "Stmtintra";
    /// <summary>log événement statement ope</summary>
    public const string CATEGORY_STMTOPE = "Stmtope";
    /// <summary>log événement statement status</summary>
    public const string CATEGORY_STMTSTATUS = "Stmtstatus";
    /// <summary>log événement statement import</summary>
    public const string CATEGORY_STMTIMP = "Stmtimp";
    /// <summary>log événement statement export</summary>
    public const string CATEGORY_STMTEXP = "Stmtexp";
    /// <summary>log événement statement rapport</summary>
    public const string CATEGORY_STMTRPT = "Stmtrpt";
    /// <summary>log événement statement delete</summary>
    public const string CATEGORY_STMTDEL = "Stmtdel";
    /// <summary>log événement statement grp</summary>
    public const string CATEGORY_STMTGRP = "Stmtgrp";
    /// <summary>log événement statement mon</summary>
    public const string CATEGORY_STMTMON = "Stmtmon";
    /// <summary>log événement signature password</summary>
    public const string CATEGORY_SIGNPASSWORD = "SignPassword";
    /// <summary>log événement signature certificate</summary>
    public const string CATEGORY_SIGNCERTIFICATE = "SignCertificate";
    /// <summary>log événement signature file</summary>
    public const string CATEGORY_SIGNFILE = "SignFile";
    /// <summary>log événement signature board</summary>
    public const string CATEGORY_SIGNBOARD = "SignBoard";
    /// <summary>log événement Anti Fraude blacklistoffi</summary>
    public const string CATEGORY_AFBLACKLISTOFFI = "BlacklistOfficial";
    /// <summary>log événement Anti Fraude blacklist</summary>
    public const string CATEGORY_AFBLACKLIST = "Blacklist";
    /// <summary>log événement Anti Fraude whitelist</summary>
    public const string CATEGORY_AFWHITELIST = "Whitelist";
    /// <summary>log événement Anti Fraude mandatelist</summary>
    public const string CATEGORY_AFMANDATELIST = "Mandatelist";
    /// <summary>log événement Anti Fraude risktransaction</summary>
    public const string CATEGORY_AFRISKTRANSAC = "Risktransactionslist";

    /// <summary>état INFO</summary>
    public const string STATE_INFO = "INFO";
    /// <summary>état ERROR</summary>
    public const string STATE_ERROR = "ERROR";
    /// <summary>état WARNING</summary>
    public const string STATE_WARNING = "WARNING";

    /// <summary>Name of the XCS product</summary>
    public const string AUDIT_PRODUCT_XCS = "Sage XRT Common Service";
    /// <summary>Name of the module UMAPI</summary>
    public const string AUDIT_MODULE_UMAPI = "UMAPI";
    /// <summary>Name of the module XCSMCNET</summary>
    public const string AUDIT_MODULE_XCSMCNET = "XCSMCNET";
    /// <summary>Name of the module FCSWEB</summary>
    public const string AUDIT_MODULE_FCSWEB = "FCSWEB";

    /// <summary>Type du script de création ou mise à jour de base de données</summary>
    public static string AUDIT_INTERPRETER_QUERY = "QUERY";

    private static UMAPILocker m_locker = new UMAPILocker();

    /// <summary>struct filter for getting audits</summary>
    public class Filter
    {
      /// <summary>the search criterium name</summary>
      public string name;
      /// <summary>the search criterium value</summary>
      public string value;
    };

    //info to be logged on event
    private string m_user;
    private string m_computer;
    //UMAPIUserInfo
    private UMAPIUser m_umapiuser;
    private int m_SchemaVersion = -1;
    
    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="_umapiuser">Instance of UMAPIUser used to get the schema version</param>
    public UMAPIAudit(UMAPIUser _umapiuser)
    {
      m_umapiuser = _umapiuser;
      //user name and computer name
      if (CaseInsensitiveComparer.Default.Compare(Environment.MachineName, Environment.UserDomainName) == 0)
      {
        m_user = Environment.UserName;
      }
      else
      {
        m_user = String.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
      }
      m_computer = Environment.MachineName;
    }

    #region IApplicationAudit members
    /// <summary>
    /// Do LOGON audit
    /// </summary>
    /// <param name="_state">Audit state</param>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void LogonEvent(eAuditState _state, string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acLogon, _state, _product, _component, _desc);
    }
    /// <summary>
    /// Do SAuth audit (Success)
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    public void SuccessSAuth(string _product, string _component)
    {
      WriteAudit(eAuditCategory.acSAuth, eAuditState.asInfo, _product, _component, "");
    }
    /// <summary>
    /// Do SAuth audit (Failure)
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void FailureSAuth(string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acSAuth, eAuditState.asError, _product, _component, _desc);
    }
    /// <summary>
    /// Do Logon audit (Success)
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    public void SuccessLogon(string _product, string _component)
    {
      WriteAudit(eAuditCategory.acLogon, eAuditState.asInfo, _product, _component, "");
    }
    /// <summary>
    /// Do Logoff audit (Success)
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    public void SuccessLogoff(string _product, string _component)
    {
      WriteAudit(eAuditCategory.acLogoff, eAuditState.asInfo, _product, _component, "");
    }
    /// <summary>
    /// Do Logon audit (Failure)
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void FailureLogon(string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acLogon, eAuditState.asError, _product, _component, _desc);
    }
    /// <summary>
    /// Do Logoff audit (Failure)
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void FailureLogoff(string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acLogoff, eAuditState.asError, _product, _component, _desc);
    }
    /// <summary>
    /// Add an application info log
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void AddApplicationInfoLog(string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acApplication, eAuditState.asInfo, _product, _component, _desc);
    }
    /// <summary>
    /// Add an application error log
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void AddApplicationErrorLog(string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acApplication, eAuditState.asError, _product, _component, _desc);
    }
    /// <summary>
    /// Add an application warning log
    /// </summary>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
    public void AddApplicationWarningLog(string _product, string _component, string _desc)
    {
      WriteAudit(eAuditCategory.acApplication, eAuditState.asWarning, _product, _component, _desc);
    }
	/// <summary>
	/// Add an audit entry using the arguments as parameters
	/// </summary>
	/// <param name="category">Audit category</param>
	/// <param name="state">Audit state</param>
	/// <param name="description">Audit description</param>
    public void AddLog(eAuditCategory category, eAuditState state, string description)
    {
      WriteAudit(category, state, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, description);
    }
    #endregion

    #region ISystemAudit members
    /// <summary>
    /// Add a system info log
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddSystemInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acSystem, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a system error log
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddSystemErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acSystem, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a system warning log
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddSystemWarningLog(string _desc)
    {
      WriteAudit(eAuditCategory.acSystem, eAuditState.asWarning, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IFunctionalAudit members
    /// <summary>
    /// Add a statement batch log  (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtimpInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtimp, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement error log  (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtimpErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtimp, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion
    
    #region IStmtaccAudit members
    /// <summary>
    /// Add a statement account acquisition and charging batch log  (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtaccInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtacc, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement account acquisition and charging error log  (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtaccErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtacc, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion
    
    #region IStmtintraAudit members
    /// <summary>
    /// Add a statement intra banlk info log  (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtintraInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtintra, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement intra bank error log  (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtintraErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtintra, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtopeAudit members
    /// <summary>
    /// Add a statement operations info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtopeInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtope, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement operations error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtopeErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtope, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtstatusAudit members
    /// <summary>
    /// Add a statement status info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtstatusInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtstatus, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement status error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtstatusErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtstatus, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtrptAudit members
    /// <summary>
    /// Add a statement reports info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtrptInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtrpt, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement reports error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtrptErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtrpt, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtdelAudit members
    /// <summary>
    /// Add a statement deletes info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtdelInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtdel, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement deletes error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtdelErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtdel, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtmonAudit members
    /// <summary>
    /// Add a statement monitoring info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtmonInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtmon, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement monitoring error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtmonErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtmon, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtexpAudit members
    /// <summary>
    /// Add a statement export info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtexpInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtexp, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement export error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtexpErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtexp, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IStmtgrpAudit members
    /// <summary>
    /// Add a statement packages  managment info log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtgrpInfoLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtgrp, eAuditState.asInfo, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    /// <summary>
    /// Add a statement packages managment error log (Workflow module)
    /// </summary>
    /// <param name="_desc">Decription</param>
    public void AddStmtgrpErrorLog(string _desc)
    {
      WriteAudit(eAuditCategory.acStmtgrp, eAuditState.asError, AUDIT_PRODUCT_XCS, AUDIT_MODULE_FCSWEB, _desc);
    }
    #endregion

    #region IDatabaseAudit members
    /// <summary>
    /// Add a database info log (FCSAdmin module)
    /// </summary>
    /// <param name="_desc">Decription of the database file</param>
    /// <param name="_scriptName">Script name within the database file</param>
    /// <param name="_script">The script as a string value (usually starting with 'CREATE TABLE ...')</param>
    /// <param name="_executionLog">The execution log of the script as a string value</param>
    /// <param name="_scriptInterpreter">The interpreter to put in the log. BLEs doesn't provide the real value for 'QUERY' scripts</param>
    /// <param name="_productName">Product name from which the database script is issued</param>
    public void AddDatabaseInfoLog(string _desc, string _scriptName, string _script, string _executionLog, string _scriptInterpreter, string _productName)
    {
      WriteAudit(eAuditCategory.acDatabase, eAuditState.asInfo,   _productName == null ? AUDIT_PRODUCT_XCS : _productName, AUDIT_MODULE_XCSMCNET, 
                  _desc, _scriptName, _script, _executionLog, _scriptInterpreter);
    }
    /// <summary>
    /// Add a database error log (FCSAdmin module)
    /// </summary>
    /// <param name="_desc">Decription of the database file</param>
    /// <param name="_scriptName">Script name within the database file</param>
    /// <param name="_script">The script as a string value (usually starting with 'CREATE TABLE ...')</param>
    /// <param name="_executionLog">The execution log of the script as a string value</param>
    /// <param name="_scriptInterpreter">The interpreter to put in the log. BLEs doesn't provide the real value for 'QUERY' scripts</param>
    /// <param name="_productName">Product name from which the database script is issued</param>
    public void AddDatabaseErrorLog(string _desc, string _scriptName, string _script, string _executionLog, string _scriptInterpreter, string _productName)
    {
      WriteAudit(eAuditCategory.acDatabase, eAuditState.asError,  _productName == null ? AUDIT_PRODUCT_XCS : _productName, AUDIT_MODULE_XCSMCNET, 
                  _desc, _scriptName, _script, _executionLog, _scriptInterpreter);
    }

    /// <summary>
    /// Add a info log (FCSAdmin module) for UM database audit table
    /// </summary>
    /// <param name="_desc">Decription</param>
    /// <param name="_scriptName">The script name</param>
    /// <param name="_script">the script as xml as select * from globalacounts as xml</param>
    /// <param name="_executionLog">the execution log as xml as select "execution log"  as xml</param>
    /// <param name="_productName">the name of the product</param>
    public void AddDatabaseInfoLog(string _desc, string _scriptName, string _script, string _executionLog, string _productName)
    {
      WriteAudit(eAuditCategory.acDatabase, eAuditState.asInfo, _productName == null ? AUDIT_PRODUCT_XCS : _productName, AUDIT_MODULE_XCSMCNET,
                  _desc, _scriptName, _script, _executionLog, AUDIT_INTERPRETER_QUERY);
    }
    /// <summary>
    /// Add a error log (FCSAdmin module) for UM database audit
    /// </summary>
    /// <param name="_desc">Decription</param>
    /// <param name="_scriptName">The script name</param>
    /// <param name="_script">the script as xml as select * from globalacounts as xml</param>
    /// <param name="_executionLog">the execution log as xml as select "execution log"  as xml</param>
    /// <param name="_productName">the name of the product</param>
    public void AddDatabaseErrorLog(string _desc, string _scriptName, string _script, string _executionLog, string _productName)
    {
      WriteAudit(eAuditCategory.acDatabase, eAuditState.asError,  _productName == null ? AUDIT_PRODUCT_XCS : _productName, AUDIT_MODULE_XCSMCNET,
                  _desc, _scriptName, _script, _executionLog, AUDIT_INTERPRETER_QUERY);
    }
    #endregion

    /// <summary>
	  /// static member type, to load resources
	  /// </summary>
	  private static ResourceManager resourceManager { get { if (_resourceManager == null) _resourceManager = new ResourceManager("UMAPILib.Resource", typeof(UMAPIAudit).Assembly); return _resourceManager; } }
    /// <summary>
	  /// static member type, to load resources
	  /// </summary>
    private static ResourceManager _resourceManager = null;


    /// <summary>
    /// Return an audit category label using its id
    /// </summary>
    /// <param name="_ac">Audit category</param>
    /// <returns>Le libellé typé</returns>
	  public static string AuditCategory(eAuditCategory _ac)
	  {
		  switch (_ac)
		  {
			  case eAuditCategory.acApplication:
				  return CATEGORY_APPLICATION;
			  case eAuditCategory.acLogoff:
				  return CATEGORY_LOGOFF;
			  case eAuditCategory.acLogon:
				  return CATEGORY_LOGON;
			  case eAuditCategory.acSAuth:
				  return CATEGORY_LOGON;
  			case eAuditCategory.acSystem:
				  return CATEGORY_SYSTEM;
			  case eAuditCategory.acDatabase:
  			  return CATEGORY_DATABASE;
        case eAuditCategory.acBlacklist:
          return CATEGORY_BLACKLIST;
        case eAuditCategory.acWhitelist:
          return CATEGORY_WHITELIST;
        case eAuditCategory.acThdpartlist:
          return CATEGORY_THDPARTLIST;
        case eAuditCategory.acStmtacc:
          return CATEGORY_STMTACC;
        case eAuditCategory.acStmtintra:
          return CATEGORY_STMTINTRA;
        case eAuditCategory.acStmtope:
          return CATEGORY_STMTOPE;
        case eAuditCategory.acStmtstatus:
          return CATEGORY_STMTSTATUS;
        case eAuditCategory.acStmtimp:
          return CATEGORY_STMTIMP;
        case eAuditCategory.acStmtexp:
          return CATEGORY_STMTEXP;
        case eAuditCategory.acStmtrpt:
          return CATEGORY_STMTRPT;
        case eAuditCategory.acStmtgrp:
          return CATEGORY_STMTGRP;
        case eAuditCategory.acStmtdel:
          return CATEGORY_STMTDEL;
        case eAuditCategory.acStmtmon:
          return CATEGORY_STMTMON;

        case eAuditCategory.acAFblacklistoffi:
          return CATEGORY_AFBLACKLISTOFFI;
        case eAuditCategory.acAFblacklist:
          return CATEGORY_AFBLACKLIST;
        case eAuditCategory.acAFwhitelist:
          return CATEGORY_AFWHITELIST;
        case eAuditCategory.acAFmandatelist:
          return CATEGORY_AFMANDATELIST;
        case eAuditCategory.acAFricktransac:
          return CATEGORY_AFRISKTRANSAC;
        case eAuditCategory.acSignPwd:
          return CATEGORY_SIGNPASSWORD;
        case eAuditCategory.acSignCert:
          return CATEGORY_SIGNCERTIFICATE;
        case eAuditCategory.acSignFile:
          return CATEGORY_SIGNFILE;
        case eAuditCategory.acSignBoard:
          return CATEGORY_SIGNBOARD;
        default:
			    return "...";
		  }
	  }
    /// <summary>
    /// Return an audit state label using its id
    /// </summary>
    /// <param name="_as">Audit state</param>
    /// <returns>Le libellé typé</returns>
	  public static string AuditState(eAuditState _as)
	  {
		  switch (_as)
		  {
			  case eAuditState.asInfo:
                  return resourceManager.GetString(STATE_INFO);
			  case eAuditState.asError:
                  return resourceManager.GetString(STATE_ERROR);
			  case eAuditState.asWarning:
                  return resourceManager.GetString(STATE_WARNING);
			  default:
				  return "...";
		  }
	  }
    /// <summary>
    /// Return an audit state label using its id
    /// </summary>
    /// <param name="_as">Audit state</param>
    /// <returns>Le libellé typé</returns>
    public static eAuditState AuditState(string _as)
    {
      switch (_as.ToUpper())
      {
        case STATE_ERROR:
          return eAuditState.asError;
        case STATE_WARNING:
          return eAuditState.asWarning;
        default:
          return eAuditState.asInfo;
      }
    }

    /// <summary>
    /// Audit type d'écriture
    /// </summary>
    public enum eAuditCategory
    {
      acLogon,
      acLogoff,
      acSystem,
      acApplication,
      acDatabase,
      acSAuth,
      acBlacklist,
      acWhitelist,
      acThdpartlist,
      acStmtimp,
      acStmtacc,
      acStmtintra,
      acStmtope,
      acStmtstatus,
      acStmtrpt,
      acStmtexp,
      acStmtgrp,
      acStmtdel,
      acStmtmon,
      acSignPwd,
      acSignCert,
      acSignFile,
      acSignBoard,

      acAFblacklistoffi,
      acAFblacklist,
      acAFwhitelist,
      acAFricktransac,
      acAFmandatelist,
    };

    /// <summary>
    /// Audit success or failure
    /// </summary>
    public enum eAuditState
	  {
		  asInfo,
		  asError,
      asWarning
	  };

    int UM_AUDIT_Schema_Version()
    {
      try
      {
        this.BeginTransaction();

        string strParam = "";
        strParam = "select " + Schema.TBL_XL_CONFIGURATION.COL_PROPERTIES;
        strParam += " from " + Schema.TBL_XL_CONFIGURATION.Name;
        strParam += " where " + Schema.TBL_XL_CONFIGURATION.COL_APPLICATION + "=N'XRT_Modele'";

        Int32 iSchemaVersion = Int32.Parse(this.ExecuteQuerySQL(strParam, 0, 0).Rows[0][0].ToString().Replace(".", ""));

        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "version : {0}", iSchemaVersion.ToString());

        this.CommitTransaction();
        return iSchemaVersion;
      }
      catch (Exception ex)
      {
        this.RollbackTransaction();

        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.UM_AUDIT_Schema_Version : {0}", ex.Message);
      }
      return -1;
    }

    /// <summary>
    /// Do an audit writting
    /// </summary>
    /// <param name="_ac">Audit category</param>
    /// <param name="_as">Audit state</param>
    /// <param name="_product">Product name</param>
    /// <param name="_component">Component name</param>
    /// <param name="_desc">Decription</param>
	  private void WriteAudit(eAuditCategory _ac, eAuditState _as, string _product, string _component, string _desc)
	  {
      WriteAudit(_ac, _as, _product, _component, _desc, null, null, null, null);
    }

    private void WriteAudit(eAuditCategory _ac, eAuditState _as, string _product, string _component, string _desc, string _scriptName, string _script, string _executionLog, string _scriptInterpreter)
    {
      try
      {
        // Check if the parameters are valid (especially the first two parameters _product and _component)
        string strProduct = _product;
        string strComponent = _component;
        if ( _product.Length == 0 && _component.Length == 0 )
        {
          strProduct = UMAPIAudit.AUDIT_PRODUCT_XCS;
          strComponent = UMAPIAudit.AUDIT_MODULE_UMAPI;
        }
        string workgroup = "";
        try
        {
          //Identify workgroup that we are working on (to store in audit trail table)
          if (this.Workgroup == "")
          {
            ICSCache ocachecls = new CCSCacheClass();
            workgroup = ocachecls.GetEx("", "CS", enRetValueType.enRTUSingleValue);
          }
          else
          {
            workgroup = this.Workgroup;
          }
        }
        catch (Exception ex)
        {
          Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.WriteAudit('{0}', '{1}', '{2}', '{3}', '{4}'): {5}",
                                           AuditCategory(_ac), AuditState(_as), _product, _component, _desc, ex.Message);
          workgroup = "UNKNOWN";
        }

        // Get schema infos at first call
        if (m_SchemaVersion < 3010604)
        {
          m_SchemaVersion = this.UM_AUDIT_Schema_Version();
        }

        this.BeginTransaction();

        string query = "";
        int iAuditId = 1; // default id
        if (m_SchemaVersion >= 3010604)
        {
          iAuditId = UM_AUDIT_SP_Insert((int)_as, strProduct, strComponent, AuditCategory(_ac), m_user, ((IUMAPIUser)m_umapiuser).Code, m_computer, workgroup, _desc);
        }
        else if (m_SchemaVersion >= 3010300)
        {
          iAuditId = UM_AUDIT_Insert_WithID((int)_as, strProduct, strComponent, AuditCategory(_ac), m_user, ((IUMAPIUser)m_umapiuser).Code, m_computer, workgroup, _desc);
        }
        else if (m_SchemaVersion >= 2050900)
        {
          UM_AUDIT_Insert_NoID((int)_as, strProduct, strComponent, AuditCategory(_ac), m_user, ((IUMAPIUser)m_umapiuser).Code, m_computer, _desc);
        }
        else if (m_SchemaVersion >= 2050200)
        {
          UM_AUDIT_Insert_WithEVENTID((int)_as, strProduct, strComponent, AuditCategory(_ac), m_user, ((IUMAPIUser)m_umapiuser).Code, m_computer, _desc);
        }
        else if (m_SchemaVersion >= 2040200)
        {
          UM_AUDIT_Insert_No_COMPONENT_UMAPI_USER((int)_as, strProduct, AuditCategory(_ac), m_user, m_computer, _desc);
        }

        if(m_SchemaVersion >= 3010300 && (_script != null || _executionLog != null) )
        {
          string serverInfo = this.GetServerInfo();

          query =   "INSERT INTO ";
          query +=      Schema.TBL_AUDIT_EVENT_DATA.Name;
          query +=  " (";
          query +=  Schema.TBL_AUDIT_EVENT_DATA.COL_AUDIT_ID + ",";
          query +=  Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_NAME + ",";
          query +=  Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_SOURCE + ",";
          query +=  Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_LOG + ",";
          query +=  Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_INTERPRETER + ",";
          query +=  Schema.TBL_AUDIT_EVENT_DATA.COL_SERVER_INFO + ")";
          query +=  " VALUES ";
          query +=  "(" + iAuditId.ToString() + ",N'";
          query +=  Schema.SQLString(_scriptName);
          query +=  "',?,?,N'";
          query +=  Schema.SQLString(_scriptInterpreter);
          query +=  "',N'";
          query +=  Schema.SQLString(serverInfo);
          query +=  "')";

          UMAPIDbParameter paramScript = new UMAPIDbParameter("p1", OleDbType.VarWChar, SqlDbType.NVarChar, 0, "");// NVARCHAR(MAX)
          paramScript.Value = _script;

          UMAPIDbParameter paramExecLog = new UMAPIDbParameter("p2", OleDbType.VarWChar, SqlDbType.NVarChar, 0, "");// NVARCHAR(MAX)
          paramExecLog.Value = _executionLog;

          this.ExecuteNonQuerySQL(query, paramScript, paramExecLog);
        }

        this.CommitTransaction();
      }
      catch (Exception ex)
      {
        this.RollbackTransaction();

        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.WriteAudit('{0}', '{1}', '{2}', '{3}', '{4}'): {5}",
                                     AuditCategory(_ac), AuditState(_as), _product, _component, _desc, ex.Message);
      }
    }

    /// <summary>
    /// Method to add a entry in the auditentry table which does not have a component field, the uuser field and the event id field 
    /// </summary>
    /// <param name="AuditState">audit state</param>
    /// <param name="product">product name</param>
    /// <param name="AuditCategory">category name</param>
    /// <param name="user">user name</param>
    /// <param name="computer">computer name</param>
    /// <param name="desc">description</param>
    void UM_AUDIT_Insert_No_COMPONENT_UMAPI_USER(int AuditState, string product, string AuditCategory, string user, string computer, string desc)
    {
      try
      {
        string query;
        int iEventId = -1;


        // query the max eventid
        query = "SELECT MAX(EVENTID)+1 FROM " + Schema.TBL_AUDIT_TABLE.Name;
        DataTable dtEventId = this.ExecuteQuerySQL(query, 0, 0);
        if (dtEventId.Rows.Count > 0 && !dtEventId.Rows[0].IsNull(0))
        {
          Int32.TryParse(dtEventId.Rows[0][0].ToString(), out iEventId);
        }


        query = "INSERT INTO ";
        query += Schema.TBL_AUDIT_TABLE.Name;
        query += " (";
        query += "EVENTID,";
        query += Schema.TBL_AUDIT_TABLE.COL_DATETIME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_EVENTSTATUS + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_SOURCE + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_CATEGORY + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_USERNAME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPUTER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_DESCRIPTION;
        query += ")";
        query += " VALUES ";
        query += "(" + iEventId.ToString() + ",";
        query += Schema.FCT_DATE(this) + ",N'";
        query += AuditState.ToString() + "',N'";
        query += Schema.SQLString(product) + "',N'";
        query += Schema.SQLString(AuditCategory) + "',N'";
        query += Schema.SQLString(user) + "',N'";
        query += Schema.SQLString(computer) + "',N'";
        query += Schema.SQLString(desc) + "')";

        this.ExecuteNonQuerySQL(query);
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.UM_AUDIT_Insert_NoCOMPONENT_UMAPI_USER('{0}', '{1}', '{2}', '{3}'): {4}",
                                       AuditCategory, AuditState, product, desc, ex.Message);
      }
    }
    /// <summary>
    /// Method to add a entry to the auditentry table including the eventid field
    /// </summary>
    /// <param name="AuditState">audit state</param>
    /// <param name="product">product name</param>
    /// <param name="component">component name</param>
    /// <param name="AuditCategory">category name</param>
    /// <param name="user">user name</param>
    /// <param name="umapi_user">umapi user</param>
    /// <param name="computer">computer name</param>
    /// <param name="desc">description</param>
    void UM_AUDIT_Insert_WithEVENTID(int AuditState, string product, string component, string AuditCategory, string user, string umapi_user, string computer, string desc)
    {
      try
      {
        string query;
        int iEventId = -1;


        // query the max eventid
        query = "SELECT MAX(EVENTID)+1 FROM " + Schema.TBL_AUDIT_TABLE.Name;
        DataTable dtEventId = this.ExecuteQuerySQL(query, 0, 0);
        if (dtEventId.Rows.Count > 0 && !dtEventId.Rows[0].IsNull(0))
        {
          Int32.TryParse(dtEventId.Rows[0][0].ToString(), out iEventId);
        }


        query = "INSERT INTO ";
        query += Schema.TBL_AUDIT_TABLE.Name;
        query += " (";
        query += "EVENTID,";
        query += Schema.TBL_AUDIT_TABLE.COL_DATETIME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_EVENTSTATUS + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_SOURCE + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPONENT + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_CATEGORY + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_USERNAME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_UMAPIUSER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPUTER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_DESCRIPTION;
        query += ")";
        query += " VALUES ";
        query += "(" + iEventId.ToString() + ",";
        query += Schema.FCT_DATE(this) + ",N'";
        query += AuditState.ToString() + "',N'";
        query += Schema.SQLString(product) + "',N'";
        query += Schema.SQLString(component) + "',N'";
        query += Schema.SQLString(AuditCategory) + "',N'";
        query += Schema.SQLString(user) + "',N'";
        query += Schema.SQLString(umapi_user) + "',N'";
        query += Schema.SQLString(computer) + "',N'";
        query += Schema.SQLString(desc) + "')";

        this.ExecuteNonQuerySQL(query);
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.UM_AUDIT_Insert_WithEVENTID('{0}', '{1}', '{2}', '{3}', '{4}'): {5}",
                                       AuditCategory, AuditState, product, component, desc, ex.Message);
      }
    }
    /// <summary>
    /// Method to add a entry in the auditentry table which does not have eventid field
    /// </summary>
    /// <param name="AuditState">audit state</param>
    /// <param name="product">product name</param>
    /// <param name="component">component name</param>
    /// <param name="AuditCategory">category name</param>
    /// <param name="user">user name</param>
    /// <param name="umapi_user">umapi user</param>
    /// <param name="computer">computer name</param>
    /// <param name="desc">description</param>
    void UM_AUDIT_Insert_NoID(int AuditState, string product, string component, string AuditCategory, string user, string umapi_user, string computer, string desc)
    {
      try
      {
        string query = "INSERT INTO ";
        query += Schema.TBL_AUDIT_TABLE.Name;
        query += " (";
        query += Schema.TBL_AUDIT_TABLE.COL_DATETIME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_EVENTSTATUS + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_SOURCE + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPONENT + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_CATEGORY + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_USERNAME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_UMAPIUSER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPUTER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_DESCRIPTION;
        query += ")";
        query += " VALUES (";
        query += Schema.FCT_DATE(this) + ",N'";
        query += AuditState.ToString() + "',N'";
        query += Schema.SQLString(product) + "',N'";
        query += Schema.SQLString(component) + "',N'";
        query += Schema.SQLString(AuditCategory) + "',N'";
        query += Schema.SQLString(user) + "',N'";
        query += Schema.SQLString(umapi_user) + "',N'";
        query += Schema.SQLString(computer) + "',N'";
        query += Schema.SQLString(desc) + "')";

        this.ExecuteNonQuerySQL(query); ;
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.UM_AUDIT_Insert_NoID('{0}', '{1}', '{2}', '{3}', '{4}'): {5}",
                                       AuditCategory, AuditState, product, component, desc, ex.Message);
      }
    }
    /// <summary>
    /// Method to add a entry in the auditentry table for database version 3.1.3 or higher
    /// </summary>
    /// <param name="AuditState">audit state</param>
    /// <param name="product">product name</param>
    /// <param name="component">component name</param>
    /// <param name="AuditCategory">category name</param>
    /// <param name="user">user name</param>
    /// <param name="umapi_user">umapi user</param>
    /// <param name="computer">computer name</param>
    /// <param name="workgroup">workgroup</param>
    /// <param name="desc">description</param>
    /// <returns>Unique identifier for each deal during workflow processing.</returns>
    private int UM_AUDIT_Insert_WithID(int AuditState, string product, string component, string AuditCategory, string user, string umapi_user, string computer, string workgroup, string desc)
    {
      string query;
      int iAuditId = -1;

      try
      {
        // query the max id
        query = "SELECT MAX(" + Schema.TBL_AUDIT_TABLE.COL_ID + ")+1 FROM " + Schema.TBL_AUDIT_TABLE.Name;
        DataTable dtAuditId = this.ExecuteQuerySQL(query, 0, 0);
        if (dtAuditId.Rows.Count > 0 && !dtAuditId.Rows[0].IsNull(0))
        {
          Int32.TryParse(dtAuditId.Rows[0][0].ToString(), out iAuditId);
        }

        // insertion
        query = "INSERT INTO ";
        query += Schema.TBL_AUDIT_TABLE.Name;
        query += " (";
        query += Schema.TBL_AUDIT_TABLE.COL_ID + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_DATETIME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_EVENTSTATUS + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_SOURCE + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPONENT + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_CATEGORY + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_USERNAME + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_UMAPIUSER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_COMPUTER + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_WORKGROUP + ",";
        query += Schema.TBL_AUDIT_TABLE.COL_DESCRIPTION;
        query += ")";
        query += " VALUES ";
        query += "(" + iAuditId.ToString() + ",";
        query += Schema.FCT_DATE(this) + ",N'";
        query += AuditState.ToString() + "',N'";
        query += Schema.SQLString(product) + "',N'";
        query += Schema.SQLString(component) + "',N'";
        query += Schema.SQLString(AuditCategory) + "',N'";
        query += Schema.SQLString(user) + "',N'";
        query += Schema.SQLString(umapi_user) + "',N'";
        query += Schema.SQLString(computer) + "',N'";
        query += Schema.SQLString(workgroup) + "',N'";
        query += Schema.SQLString(desc) + "')";

        this.ExecuteNonQuerySQL(query);

        return iAuditId;
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.UM_AUDIT_Insert_WithID('{0}', '{1}', '{2}', '{3}', '{4}'): {5}",
                                       AuditCategory, AuditState, product, component, desc, ex.Message);
        throw;
      }
    }
    /// <summary>
    /// Method to add a entry in the auditentry table for database version 3.1.6.4 or higher, using a stored procedure
    /// </summary>
    /// <param name="AuditState">audit state</param>
    /// <param name="product">product name</param>
    /// <param name="component">component name</param>
    /// <param name="AuditCategory">category name</param>
    /// <param name="user">user name</param>
    /// <param name="umapi_user">umapi user</param>
    /// <param name="computer">computer name</param>
    /// <param name="workgroup">workgroup</param>
    /// <param name="desc">description</param>
    /// <returns>Unique identifier for each deal during workflow processing.</returns>
    private int UM_AUDIT_SP_Insert(int AuditState, string product, string component, string AuditCategory, string user, string umapi_user, string computer, string workgroup, string desc)
    {
      try
      {
        UMAPIDbParameter dbpId = new UMAPIDbParameter("@P_Identity", OleDbType.Integer, SqlDbType.Int, 0, "");
        dbpId.Direction = ParameterDirection.Output;
        dbpId.Value = -1;
        UMAPIDbParameter dbpState = new UMAPIDbParameter("@P_EVENTSTATUS", OleDbType.Integer, SqlDbType.Int, 0, "");
        dbpState.Value = AuditState;
        UMAPIDbParameter dbpProduct = new UMAPIDbParameter("@P_SOURCE", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpProduct.Value = product;
        UMAPIDbParameter dbpComponent = new UMAPIDbParameter("@P_COMPONENT", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpComponent.Value = component;
        UMAPIDbParameter dbpCategory = new UMAPIDbParameter("@P_CATEGORY", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpCategory.Value = AuditCategory;
        UMAPIDbParameter dbpUser = new UMAPIDbParameter("@P_USERNAME", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpUser.Value = user;
        UMAPIDbParameter dbpUmapiUser = new UMAPIDbParameter("@P_UMAPI_USER", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpUmapiUser.Value = umapi_user;
        UMAPIDbParameter dbpComputer = new UMAPIDbParameter("@P_COMPUTER", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpComputer.Value = computer;
        UMAPIDbParameter dbpWorkgroup = new UMAPIDbParameter("@P_WORKGROUP", OleDbType.VarWChar, SqlDbType.NVarChar, 50, "");
        dbpWorkgroup.Value = workgroup;
        UMAPIDbParameter dbpDescription = new UMAPIDbParameter("@P_DESCRIPTION", OleDbType.VarWChar, SqlDbType.NVarChar, 2000, "");
        dbpDescription.Value = desc;

        return Int32.Parse(this.ExecuteStoredProcedureWithStringOut("FCS_INSERT_AUDIT", dbpId, dbpState, dbpProduct,
                                                                        dbpComponent, dbpCategory, dbpUser, dbpUmapiUser,
                                                                        dbpComputer, dbpWorkgroup, dbpDescription));
      }
      catch (Exception ex)
      {
        Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, ex, "Error in UmapiAudit.UM_AUDIT_SP_Insert('{0}', '{1}', '{2}', '{3}', '{4}'): {5}",
                                       AuditCategory, AuditState, product, component, desc, ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Checks that a name only holds letters, digits or underscores, so that it can be used as a column name
    /// </summary>
    /// <param name="name">Name to check</param>
    /// <returns>true if the name can be used as a column name</returns>
    private static bool IsSqlIdentifier(string name)
    {
      if (string.IsNullOrEmpty(name))
        return false;
      foreach (char ch in name)
      {
        if (!char.IsLetterOrDigit(ch) && ch != '_')
          return false;
      }
      return true;
    }

    /// <summary>
    /// Renvoi la requête sql permettant de récupérer les audits des logs système, applicatif et base de données
    /// </summary>
    /// <param name="iAuditType">Type d'observé
    /// <list type="bullet">
    /// <item><description>journal système</description></item>
    /// <item><description>journaux applicatif</description></item>
    /// <item><description>journaux base de donnée </description></item>
    /// <item><description>journaux anti-fraude</description></item>
    /// </list>
    /// </param>
    /// <param name="filters">Filtres de recherche</param>
    /// <returns>Condition to use in where cause for audit request</returns>
    private string GetAuditQueryCondition(int iAuditType, List<Filter> filters)
    {
      string strParam = "";

      switch (iAuditType)
      {
        case 0:
          strParam = String.Format(" ='{0}' ", CATEGORY_SYSTEM.ToUpper());
          break;
        case 1:
          strParam = String.Format(" in('{0}','{1}','{2}') ", CATEGORY_APPLICATION.ToUpper(),CATEGORY_LOGON.ToUpper(), CATEGORY_LOGOFF.ToUpper());
          break;
        case 2:
          strParam = String.Format(" ='{0}' ", CATEGORY_DATABASE.ToUpper());
          break;
        case 3:
          strParam = String.Format(" ='{0}' ", CATEGORY_BLACKLIST.ToUpper());
          break;
        case 4:
          strParam = String.Format(" ='{0}' ", CATEGORY_WHITELIST.ToUpper());
          break;
        case 5:
          strParam = String.Format(" ='{0}' ", CATEGORY_THDPARTLIST.ToUpper());
          break;
        case 14:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTIMP.ToUpper());
          break;
        case 15:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTEXP.ToUpper());
          break;
        case 16:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTRPT.ToUpper());
          break;
        case 17:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTDEL.ToUpper());
          break;
        case 10:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTACC.ToUpper());
          break;
        case 11:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTINTRA.ToUpper());
          break;
        case 12:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTOPE.ToUpper());
          break;
        case 18:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTGRP.ToUpper());
          break;
        case 19:
          strParam = String.Format(" ='{0}' ", CATEGORY_STMTSTATUS.ToUpper());
          break;

        case 20:
          strParam = String.Format(" ='{0}' ", CATEGORY_SIGNPASSWORD.ToUpper());
          break;
        case 21:
          strParam = String.Format(" ='{0}' ", CATEGORY_SIGNCERTIFICATE.ToUpper());
          break;
        case 22:
          strParam = String.Format(" ='{0}' ", CATEGORY_SIGNFILE.ToUpper());
          break;
        case 23:
          strParam = String.Format(" ='{0}' ", CATEGORY_SIGNBOARD.ToUpper());
          break;

        case 30:
          strParam = String.Format(" ='{0}' ", CATEGORY_AFBLACKLISTOFFI.ToUpper());
          break;
        case 31:
          strParam = String.Format(" ='{0}' ", CATEGORY_AFBLACKLIST.ToUpper());
          break;
        case 32:
          strParam = String.Format(" ='{0}' ", CATEGORY_AFWHITELIST.ToUpper());
          break;
        case 33:
          strParam = String.Format(" ='{0}' ", CATEGORY_AFRISKTRANSAC.ToUpper());
          break;
        case 34:
          strParam = String.Format(" ='{0}' ", CATEGORY_AFMANDATELIST.ToUpper());
          break;

        default://avoid problems if a new value is unexpected 
          strParam = " IS NULL ";
          break;
      }

      if (filters != null)
      {
        for (int i = 0; i < filters.Count; i++)
        {
          if (filters[i].name == "DATETO" && filters[i].value != "")
          {
            string filter = String.Format(" and {0} < {1} ", Schema.TBL_AUDIT_TABLE.COL_DATETIME, Schema.SQLDate(DateTime.ParseExact(filters[i].value, "yyyy-MM-dd", CultureInfo.InvariantCulture), this.Workgroup));
            strParam += filter;
          }
          else if (filters[i].name == "DATEFROM" && filters[i].value != "")
          {
            string filter = String.Format(" and {0} >= {1} ", Schema.TBL_AUDIT_TABLE.COL_DATETIME, Schema.SQLDate(DateTime.ParseExact(filters[i].value, "yyyy-MM-dd", CultureInfo.InvariantCulture), this.Workgroup));
            strParam += filter;
          }
          else if (filters[i].name != "0" && filters[i].value != "" && IsSqlIdentifier(filters[i].name))
          {
            string filterValue = filters[i].value.Replace("'", "''");
            if (filters[i].name.ToUpper() == Schema.TBL_AUDIT_TABLE.COL_EVENTSTATUS)
            {
              int iStatus;
              if (!Int32.TryParse(filters[i].value, out iStatus))
                continue;
              filterValue = iStatus.ToString();
            }
            string filter = String.Format(
              filters[i].name.ToUpper() == Schema.TBL_AUDIT_TABLE.COL_EVENTSTATUS ? " and {0} = {1} " :
              filters[i].name.ToUpper() == Schema.TBL_AUDIT_TABLE.COL_DESCRIPTION ? " and {0} like N'%{1}%' " :
              // Handling '#EMPTY#' condition in case of Null or empty values for a particular column
              filters[i].value == "#EMPTY#" ? " and ({0} is null or {0} = N'') " :
              " and {0} = N'{1}' ", filters[i].name, filterValue);
            strParam += filter;
          }
        }
      }

      return strParam;
    }

    /// <summary>
    /// Fill a list for the search like selection user
    /// </summary>
    /// <param name="iAuditType">Type d'observé (list, old...)
    /// <list type="bullet">
    /// <item><description>0: système</description></item>
    /// <item><description>1: apllicatif</description></item>
    /// <item><description>2: database</description></item>
    /// </list>
    /// </param>
    /// <param name="p_lst">Liste dans laquelle ajouter les résultats</param>
    /// <param name="p_col">Colonne correspondant au résultat souhaité</param>
    private void m_ReadAuditFillData(int iAuditType, ref List<string> p_lst, string p_col)
    {
      string strParam = string.Format("select {1} from {0} where upper({2}) {3} group by {1} order by {1} asc", Schema.TBL_AUDIT_TABLE.Name, p_col, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, null));
      DataTable d = this.ExecuteQuerySQL(strParam, 0, 0);
      bool bEmptyRowFound = false;
      foreach (DataRow dr in d.Rows)
      {
        string description = dr.ItemArray[0].ToString().Trim();
        if (description == "")
        {
          bEmptyRowFound = true;
        }
        else
        {
          p_lst.Add(description);
        }
      }
      // Add '#EMPTY#' at first position in case of Null or empty values for this column
      if (bEmptyRowFound)
      {
        p_lst.Insert(0, "#EMPTY#");
      }
    }

    /// <summary>
    /// Lit la liste d'audits demandé par l'utilisateur
    /// </summary>
    /// <param name="iAuditType">Type d'observé
    /// <list type="bullet">
    /// <item><description>0: journal système</description></item>
    /// <item><description>1: journaux applicatif</description></item>
    /// <item><description>2: journaux base de donnée </description></item>
    /// </list>
    /// </param>
    /// <param name="filters">Filtres de recherche (from date to date)</param>
    /// <param name="bGetSearchData">Spécifie s'il faut charger les listes de recherche</param>
    /// <param name="sSortedColumn">Sort column</param>
    /// <param name="sSortOrder">Tri Asc (ASC) ou Desc (DESC)</param>
    /// <param name="iCurrentPage">Page selectionnée</param>
    /// <param name="iPageSize">Nb d'items par page</param>
    /// <param name="columns">Name of the columns</param>
    /// <param name="audits">Columns data</param>
    /// <param name="lstCategory">Category list to fill</param>
    /// <param name="lstWorkgroup">Workgroup list to fill</param>
    /// <param name="lstSource">Source list to fill</param>
    /// <param name="lstComponent">Component list to fill</param>
    /// <param name="lstUmapiUser">UmapiUser list to fill</param>
    /// <param name="lstUserName">UserName list to fill</param>
    /// <param name="lstComputer">Computer list to fill</param>
    /// <returns>total audits without sort and limit (pagging)</returns>
    public int ReadAudit(int iAuditType, List<Filter> filters, bool bGetSearchData, string sSortedColumn, string sSortOrder, int iCurrentPage, int iPageSize, ref List<string> columns, ref List<object[]> audits, ref List<string> lstCategory, ref List<string> lstWorkgroup, ref List<string> lstSource, ref List<string> lstComponent, ref List<string> lstUmapiUser, ref List<string> lstUserName, ref List<string> lstComputer)
    {
      int iCount = 0;
      string strParam = String.Format("select count(*) from {0} where upper({1}) {2}", Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters));
      DataTable dtcount = this.ExecuteQuerySQL(strParam, 0, 0);
      if (dtcount.Rows.Count > 0 && !dtcount.Rows[0].IsNull(0))
      {
        Int32.TryParse(dtcount.Rows[0][0].ToString(), out iCount);
      }

      if (!IsSqlIdentifier(sSortedColumn))
        sSortedColumn = Schema.TBL_AUDIT_TABLE.COL_DATETIME;
      sSortOrder = (sSortOrder != null && sSortOrder.Trim().ToUpper() == "DESC") ? "DESC" : "ASC";

      strParam = String.Format("select * from {0} where upper({1}) {2} order by {3} {4}", Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters), sSortedColumn, sSortOrder);
      DataTable d = this.ExecuteQuerySQL(strParam, ((iCurrentPage - 1) * iPageSize), iPageSize);

      //columns
      foreach (DataColumn dc in d.Columns)
      {
        columns.Add(dc.ColumnName);
      }

      //lignes
      foreach (DataRow l in d.Rows)//rows
      {
        object[] o = new object[l.ItemArray.Length];
        l.ItemArray.CopyTo(o, 0);
        // MAJ format de date
        if (l.ItemArray[2].GetType() == typeof(DateTime))
        {
          o[2] = ((DateTime) l.ItemArray[2]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        // MAJ de l'évitement du bug des valeurs nulles.
        if (l.IsNull(1)) { o[1] = ""; }
        if (l.IsNull(8)) { o[8] = ""; }
        if (l.IsNull(9)) { o[9] = ""; }
        if (l.IsNull(10)) { o[10] = ""; }
        audits.Add(o);
      }

      //si il y a une demande de chargement des données de search
      if (bGetSearchData)
      {
        m_ReadAuditFillData(iAuditType, ref lstCategory, Schema.TBL_AUDIT_TABLE.COL_CATEGORY);
        m_ReadAuditFillData(iAuditType, ref lstWorkgroup, Schema.TBL_AUDIT_TABLE.COL_WORKGROUP);
        m_ReadAuditFillData(iAuditType, ref lstSource, Schema.TBL_AUDIT_TABLE.COL_SOURCE);
        m_ReadAuditFillData(iAuditType, ref lstComponent, Schema.TBL_AUDIT_TABLE.COL_COMPONENT);
        m_ReadAuditFillData(iAuditType, ref lstUmapiUser, Schema.TBL_AUDIT_TABLE.COL_UMAPIUSER);
        m_ReadAuditFillData(iAuditType, ref lstUserName, Schema.TBL_AUDIT_TABLE.COL_USERNAME);
        m_ReadAuditFillData(iAuditType, ref lstComputer, Schema.TBL_AUDIT_TABLE.COL_COMPUTER);
      }

      return iCount;
    }
    /// <summary>
    /// Récupère le nombre d'audits répondant aux critères de recherche filters
    /// </summary>
    /// <param name="iAuditType">Type d'observé (list, old...)
    /// <list type="bullet">
    /// <item><description>0: journal système</description></item>
    /// <item><description>1: journaux applicatif</description></item>
    /// <item><description>2: journaux base de donnée </description></item>
    /// </list>
    /// </param>
    /// <param name="filters">Filtres de recherche</param>
    /// <returns>Nombre de lignes compatibles avec la recherche</returns>
    public int EventsCount(int iAuditType, List<Filter> filters)
    {
      int iCount = 0;
      string strParam = String.Format("select count(*) from {0} where upper({1}) {2}", Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters));
      DataTable d = this.ExecuteQuerySQL(strParam, 0, 0);
      if (d.Rows.Count > 0 && !d.Rows[0].IsNull(0))
      {
        Int32.TryParse(d.Rows[0][0].ToString(), out iCount);
      }
      return iCount;
    }

    private string getAuditTypeLib(int iAuditType)
    {
      switch (iAuditType)
      {
        case 1://application/Users
          return "Users";
        case 2://database
          return CATEGORY_DATABASE;
        default://Audits_System
          return CATEGORY_SYSTEM;
      }
    }

    /// <summary>
    /// Export des audits par rapport à des filtres de recherche
    /// </summary>
    /// <param name="iAuditType">Type d'observé (list, old...)
    /// <list type="bullet">
    /// <item><description>0: journal système</description></item>
    /// <item><description>1: journaux applicatif</description></item>
    /// <item><description>2: journaux base de donnée </description></item>
    /// </list>
    /// </param>
    /// <param name="filters">Filtres de recherche</param>
    /// <param name="stream">Le flux de retour</param>
    public void EventsExport(int iAuditType, List<Filter> filters, ref MemoryStream stream)
    {
      string strLibType = getAuditTypeLib(iAuditType);

      DataSet ds = new DataSet(strLibType + "AuditDataSet");
      string strParam = String.Format("select * from {0} where upper({1}) {2}", Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters));
      DataTable dt = this.ExecuteQuerySQL(strParam, 0, 0);
      dt.TableName = strLibType + "AuditEntry";
      ds.Merge(dt);

      strParam = String.Format("select * from {0} where {1} in (select {2} from {3} where upper({4}) {5})", Schema.TBL_AUDIT_EVENT_DATA.Name, Schema.TBL_AUDIT_EVENT_DATA.COL_AUDIT_ID, Schema.TBL_AUDIT_TABLE.COL_ID, Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters));
      dt = this.ExecuteQuerySQL(strParam, 0, 0);
      dt.TableName = strLibType + "AuditEventEntry";
      ds.Merge(dt);

      ds.WriteXml(stream, XmlWriteMode.WriteSchema);
    }

    /// <summary>
    /// Suppression des audits par rapport à des filtres de recherche
    /// </summary>
    /// <param name="iAuditType">Type d'observé (list, old...)
    /// <list type="bullet">
    /// <item><description>0: journal système</description></item>
    /// <item><description>1: journaux applicatif</description></item>
    /// <item><description>2: journaux base de donnée </description></item>
    /// </list>
    /// </param>
    /// <param name="filters">Filtres de recherche</param>
    public void EventsDelete(int iAuditType, List<Filter> filters)
    {
      try
      {
        // Using Schema.TBL_AUDIT_EVENT_DATA.COL_AUDIT_ID instead of Schema.TBL_AUDIT_TABLE.COL_ID in the left part, places where needed only
        this.BeginTransaction();
        string strParam = String.Format("delete from {0} where {1} in (select {2} from {3} where upper({4}) {5})", Schema.TBL_AUDIT_EVENT_DATA.Name, Schema.TBL_AUDIT_EVENT_DATA.COL_AUDIT_ID, Schema.TBL_AUDIT_TABLE.COL_ID, Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters));
        this.ExecuteNonQuerySQL(strParam);

        strParam = String.Format("delete from {0} where upper({1}) {2}", Schema.TBL_AUDIT_TABLE.Name, Schema.TBL_AUDIT_TABLE.COL_CATEGORY, GetAuditQueryCondition(iAuditType, filters));
        this.ExecuteNonQuerySQL(strParam);
        this.CommitTransaction();
      }
      catch (Exception ex)
      {
        this.RollbackTransaction();
        throw ex;
      }

    }

    /// <summary>
    /// Get audit event data details
    /// </summary>
    /// <param name="iAuditId">Unique identifier of the audit line</param>
    /// <param name="nom">script name</param>
    /// <param name="taille">script size</param>
    /// <param name="interpreteur">interpreter type</param>
    /// <param name="fournisseur">fournisseur</param>
    /// <param name="version">version</param>
    /// <param name="source">instance name</param>
    /// <param name="log">execution log</param>
    /// <param name="script">sql script</param>
    public void ReadAuditDetails(Int64 iAuditId, ref string nom, ref string taille, ref string interpreteur, ref string fournisseur, ref string version, ref string source,  ref string log, ref string script)
    {
      string strParam = String.Format("select * from {0} where {1} = {2}", Schema.TBL_AUDIT_EVENT_DATA.Name, Schema.TBL_AUDIT_EVENT_DATA.COL_AUDIT_ID, iAuditId);
      DataTable d = this.ExecuteQuerySQL(strParam, 0, 0);

      if(0 < d.Rows.Count)
      {
        nom = d.Rows[0][Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_NAME].ToString();

        // gets the stored name of the script interpreter flavour
        string typeInterpreter = d.Rows[0][Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_INTERPRETER].ToString();
        switch (typeInterpreter)
        {
          case "BLEs.Database.ScriptInterpreterCustomTool":
            interpreteur = "C# Compiler";
            break;
          case "BLEs.Database.ScriptInterpreterSqlCmd":
            interpreteur = "SqlCmd.exe";

            break;
          case "BLEs.Database.ScriptInterpreterSqlPlus":
            interpreteur = "SqlPlus.exe";

            break;
          default:
            interpreteur = "Driver OleDb";
            break;
        }

        // reads the stored server information
        foreach (string entry in d.Rows[0][Schema.TBL_AUDIT_EVENT_DATA.COL_SERVER_INFO].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
          if (entry.Contains("="))
          {
            string value = entry.Substring(entry.IndexOf('=') + 1, entry.Length - entry.IndexOf('=') - 1).ToUpper();
            string propertyName = entry.Substring(0, entry.IndexOf('=')).ToUpper();

            switch (propertyName)
            {
              case "PROVIDER":
                fournisseur = value;
                break;
              case "SERVERVERSION":
                version = value;
                break;
              case "DATASOURCE":
                source = value;
                break;
              default: break;
            }
          }
        }

        script = d.Rows[0][Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_SOURCE].ToString();
        taille = script.Length.ToString();

        //interpretationCS
        if (d.Rows[0][Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_INTERPRETER].ToString() != "BLEs.Database.ScriptInterpreterCustomTool")
        {
          // rebuild the log line by line, lines made only of '-' become a fixed separator
          log = "";
          string[] initial = d.Rows[0][Schema.TBL_AUDIT_EVENT_DATA.COL_SCRIPT_LOG].ToString().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
          for (Int32 i = 0; i < initial.Length; i++)
          {
            // Hide the password value (if any)
            Schema.HidePasswords(ref initial[i]);
            if (i != 0)
              log += "\r\n";
            if (initial[i].Replace("-", "").Trim().Length != 0)
              log += initial[i].Trim();
            else
              log += new String('-', 50);
          }
        }
      }
    }
  }//UMAPIAudit class
}
