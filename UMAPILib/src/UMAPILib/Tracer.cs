using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using log4net;
using log4net.Layout;
using log4net.Appender;
using log4net.Config;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using log4net.Core;
using Microsoft.Win32;

namespace UMAPILib
{
	internal class Tracer
	{
		public enum LogMsgLevel
		{
			elmlDebug,		// Useful for detailed diagnostic, ex: record function's entry and exit
			elmlInfo,		// Useful for record information about state of application
			elmlWarning,	// Useful for record runtime event which can generate trobubles
			elmlError,		// Useful for record error event without stopping application
			elmlFatal		// Useful for fatal error event, generaly stopping application
		}

		static private readonly string type;
		static private readonly ILog log;
		static private readonly bool IsTracerEnabled;
		const string registryUMAPIPath = @"Software\XRT\Common\UMAPI";
		const string cszDebug = "Debug";
		const string cszYes = "Y";
		const string cszNo = "N";

		static Tracer()
		{
			type = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString();
			log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
			IsTracerEnabled = GetTracerEnabled();

			string strLogConfigFile = System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase + @".config";
			strLogConfigFile = strLogConfigFile.Replace("file:///", "");
			FileInfo logConfigFile = null;

			try
			{
				// check if config file exists.
				logConfigFile = new FileInfo(strLogConfigFile);
				if (logConfigFile.Exists == true)
				{
					XmlConfigurator.Configure(logConfigFile);
				}
				else
				{
					// config file not found, then create default configuration

					// attach to log4net repository
					Hierarchy hierarchy = (Hierarchy)LogManager.GetLoggerRepository();
					if (hierarchy == null)
					{
						return;
					}

					// attach to log4net logger 
					Logger logger = hierarchy.GetLogger(type, hierarchy.LoggerFactory) as Logger;
					if (logger != null)
					{
						// Check if already configured
						if (hierarchy.Configured == true && logger.Appenders.Count > 0)
						{
							return;
						}

						logger.Additivity = false;

						// debug level
						logger.Level = log4net.Core.Level.All;

						// Configure rolling file appender
						RollingFileAppender appender = new RollingFileAppender();

						XmlLayout layout = new XmlLayout();
						layout.ActivateOptions();
						appender.Layout = layout;
						appender.AppendToFile = true;

						string strLogName = "umapilib.log";
						strLogName = @"\XRT\XCS\" + strLogName;
						string logFile = Environment.GetEnvironmentVariable("APPDATA") + strLogName;
						appender.File = logFile;
						appender.LockingModel = new FileAppender.MinimalLock();
						appender.Encoding = Encoding.UTF8;

						string maxFileSizeStr = "500KB";
						appender.MaximumFileSize = maxFileSizeStr;
						appender.MaxSizeRollBackups = 2;

						appender.ActivateOptions();
						logger.AddAppender(appender);

						hierarchy.Configured = true;
					}
				}
			}
			catch
			{
			}
		}

		static public void Trace(LogMsgLevel level, Exception e, string format, params object[] args)
		{
			if (e != null)
			{
				format += GetExceptionLocation(e);
			}

			Trace(level, format, args);
		}

		static public void Trace(LogMsgLevel level, string format, params object[] args)
		{
			if (IsTracerEnabled)
			{
				switch (level)
				{
					case LogMsgLevel.elmlDebug:
						log.DebugFormat(format, args);
						break;

					case LogMsgLevel.elmlInfo:
						log.InfoFormat(format, args);
						break;

					case LogMsgLevel.elmlWarning:
						log.WarnFormat(format, args);
						break;

					case LogMsgLevel.elmlError:
						log.ErrorFormat(format, args);
						break;

					case LogMsgLevel.elmlFatal:
						log.FatalFormat(format, args);
						break;

					default:
						log.DebugFormat(format, args);
						break;
				}
			}
		}

		static public void Trace(string format, params object[] args)
		{
			if (IsTracerEnabled)
			{
				Trace(LogMsgLevel.elmlDebug, format, args);
			}
		}

		static public string GetExceptionLocation(Exception e)
		{
			string locationMessage = "";
			string crLf = "\r\n   ";
			// use stack trace info from the exception
			StackTrace st = new StackTrace(e, true);
			locationMessage = crLf + "Stack:";

			for (int frameIndex = st.FrameCount - 1; frameIndex >= 0; frameIndex--)
			{
				StackFrame sf = st.GetFrames()[frameIndex];

				string frameLine = string.Format("{0}{1} ({2} [row {3}, col {4}])",
												crLf,
												sf.GetMethod(),
												Path.GetFileName(sf.GetFileName()),
												sf.GetFileLineNumber(),
												sf.GetFileColumnNumber());

				crLf += "---";
				locationMessage += frameLine;
			}

			return locationMessage;
		}

		static private bool GetTracerEnabled()
		{
			// used for when user read registry might not be a Admin user.
			string key_tracerEnable = "N";
			try
			{
				// usage of OpenSubKey is deffirent to read from registry path
				// the 2nd value false meaning get the key as read only.
                RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
					registryUMAPIPath, false);

				if (regKey != null)
				{
					key_tracerEnable = regKey.GetValue(cszDebug, cszNo).ToString();
					key_tracerEnable = key_tracerEnable.ToUpper();

					regKey.Close();
				}
			}
			catch
			{ }

			return (key_tracerEnable.Length > 0 && key_tracerEnable[0] == cszYes[0]);
		}
	}
}
