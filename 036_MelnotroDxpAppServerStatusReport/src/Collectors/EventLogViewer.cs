/*
 * Saves Windows events that mention the IIS worker process, one text file per log. The
 * Application, Setup, System and ForwardedEvents logs are each queried and written to "<log>.txt"
 * in the EventViewerLogs folder.
 */
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes.Collectors
{
    public class EventLogViewer : Collector
    {
        protected readonly string EventLogViewerPath = "EventViewerLogs";
        private const string FileName = "{0}.txt";

        public override void Prepare()
        {
            base.Prepare();
            var logs = new[]
                           {
                               "Application", 
                               "Setup",   
                               "System",
                               "ForwardedEvents"
                           };
            var list = new List<string>();
            // This XPath filter matches events in which any EventData Data element equals
            // w3wp.exe.
            string iisProcess = string.Format("*[EventData/Data = '{0}']", "w3wp.exe");
            foreach (var log in logs)
            {
                // The list is reused and cleared each round, which is safe because each file is
                // written before the next log is read.
                list.Clear();
                try
                {
                    var eventLogQuery = new EventLogQuery(log, PathType.LogName, iisProcess);
                    var logReader = new EventLogReader(eventLogQuery);
                    EventRecord eventInstance;
                    while ((eventInstance = logReader.ReadEvent()) != null)
                    {
                        // Each event gives a line with its level, time and formatted description,
                        // plus a separator line. The embedded "\n" puts a line break inside the
                        // first line.
                        list.Add(string.Format("Level: {0} \n {1} - {2}", eventInstance.LevelDisplayName, eventInstance.TimeCreated, eventInstance.FormatDescription()));
                        list.Add("---------------------------------------------------------------------------------");
                    }
                }
                catch (System.Exception ex)
                {
                    // On a failure, the events read so far are still saved below, so a file is
                    // written for every log, possibly empty.
                    NLogHelper.Error(string.Format("Error load information: {0}", ex.ToString()), ex);
                }
                SaveToFileAndAddToList(list, string.Format(FileName, log));
            }
        }

        public override string PathInArchive()
        {
            return EventLogViewerPath;
        }

        protected override string CollectorName()
        {
            return "Windows Events related to IIS";
        }
    }
}
