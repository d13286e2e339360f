/*
 * Stand-in for the host program (the movie-metadata editor that loads add-ins): its add-in
 * configuration folder and its tracer. The folder lies beside the running program and is created
 * when missing; the tracer appends each line that its level lets through to <FileName>.log there.
 */
using System;
using System.IO;

namespace MetaVideoEditorEvolved.Helper
{
    public enum TracerLevel
    {
        Error,
        Information
    }

    public static class ApplicationPath
    {
        public static string AddInConfiguration
        {
            get { return Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddInConfiguration")).FullName; }
        }
    }

    public class Tracer
    {
        public static readonly Tracer TracerInstance = new Tracer();

        public TracerLevel Level { get; set; }

        public string FileName { get; set; }

        public void TraceInformation(string message)
        {
            Write(TracerLevel.Information, message);
        }

        public void TraceError(string message, Exception exception)
        {
            Write(TracerLevel.Error, message + ": " + exception);
        }

        private void Write(TracerLevel lineLevel, string message)
        {
            if (Level >= lineLevel)
            {
                File.AppendAllText(Path.Combine(ApplicationPath.AddInConfiguration, FileName + ".log"), DateTime.Now.ToString("s") + " " + lineLevel + " " + message + Environment.NewLine);
            }
        }
    }
}
