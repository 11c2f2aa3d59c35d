using System;
using System.IO;
using System.Text;
using log4net;
using log4net.Appender;
using log4net.Layout;

namespace PelveBex
{
    /// <summary>
    /// Application log: a text file in the Log folder beside the program (NombreFichero, relative
    /// to the program's folder, where the log commands open it), written through log4net.
    /// LogInfoDebug only writes when the log runs at debug level.
    /// </summary>
    public static class PGLog
    {
        private static readonly ILog _Log;

        public static string NombreFichero { get; private set; }

        static PGLog()
        {
            NombreFichero = Path.Combine("Log", "PelveBex.log");
            if (!LogManager.GetRepository().Configured)
            {
                PatternLayout formato = new PatternLayout("%date [%thread] %-5level %message%newline%exception");
                formato.ActivateOptions();
                RollingFileAppender fichero = new RollingFileAppender();
                fichero.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NombreFichero);
                fichero.AppendToFile = true;
                // Spanish text, whatever character set the system gives the program's language
                fichero.Encoding = Encoding.UTF8;
                fichero.MaxSizeRollBackups = 5;
                fichero.MaximumFileSize = "10MB";
                fichero.LockingModel = new FileAppender.MinimalLock();
                fichero.Layout = formato;
                fichero.ActivateOptions();
                log4net.Config.BasicConfigurator.Configure(fichero);
            }
            _Log = LogManager.GetLogger("PelveBex");
        }

        public static void LogInfo(string mensaje)
        {
            _Log.Info(mensaje);
        }

        public static void LogInfoDebug(string mensaje)
        {
            _Log.Debug(mensaje);
        }

        public static void LogError(string mensaje, Exception ex)
        {
            _Log.Error(mensaje, ex);
        }
    }
}
