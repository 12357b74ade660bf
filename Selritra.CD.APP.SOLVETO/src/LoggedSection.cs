/*
 * Times a block of code for the log, but only in dev mode. The constructor logs a start line with
 * a new span ID, and AddMileStone records timestamped steps. Dispose logs each milestone with its
 * offset from the start and from the previous milestone, then a finish line with the total elapsed
 * time. Use it in a using block so Dispose runs when the block exits. Outside dev mode the
 * constructor, AddMileStone and Dispose return at once and leave the other fields unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Selritra.CD.APP.SOLVETO
{
    internal class LoggedSection : IDisposable
    {
        // app wide variable that determines whether we should log timing for functions
        bool m_bDevMode;
        ILogging m_iLogger;
        string m_szSpanDescription;
        string m_szCallerMemberName;
        string m_szFilePath;
        DateTime m_dtStart;
        Guid m_oGuid;
        const string TIME_FORMAT = "HH:mm:ss.fff";

        List<MileStone> m_oMileStones;

        public LoggedSection(ILogging iLogger, string szSpanDescription = "",[CallerMemberName] string szCallerMemberName = "", [CallerFilePath] string szFilePath = null)
        {
            // DevMode is read once, so a span keeps this mode until Dispose even if the setting
            // changes; the logger and start time are only set when it is true.
            m_bDevMode = AppInfoHelper.DevMode;
            if (!m_bDevMode)
                return;
            m_oGuid = Guid.NewGuid();
            m_dtStart = DateTime.Now;
            m_iLogger = iLogger;
            m_szSpanDescription = szSpanDescription;
            m_szCallerMemberName = szCallerMemberName;
            m_szFilePath = szFilePath;
            m_iLogger.LogInfo($"At: {m_dtStart.ToString(TIME_FORMAT)} Span ID '{m_oGuid.ToString()}' Name '{m_szSpanDescription}' Started in [{m_szCallerMemberName}].", m_szCallerMemberName, m_szFilePath);
        }

        public void AddMileStone(string szMileStone)
        {
            if (!m_bDevMode)
                return;
            // Created on first use, so a span without milestones keeps it null and Dispose skips
            // the milestone loop.
            if (m_oMileStones == null)
                m_oMileStones = new List<MileStone>();
            m_oMileStones.Add(new MileStone(szMileStone));
        }

        public void Dispose()
        {
            // push our logging as far down as possible in case of an exception
            if (!m_bDevMode)
                return;
            var dtEnd = DateTime.Now;
            try
            {
                if (m_oMileStones != null)
                {
                    // Example: start 10:00:00.000 and milestones at .200 and .500 log 200 MS into
                    // span and 200 since last, then 500 and 300.
                    var dtLastMilestone = m_dtStart;
                    int iMileStoneCounter = 1;
                    foreach (var oMileStone in m_oMileStones)

                    {
                        m_iLogger.LogInfo($"At: {oMileStone.When.ToString(TIME_FORMAT)} Span ID '{m_oGuid.ToString()}' Name '{m_szSpanDescription}' MileStone #{iMileStoneCounter} '{oMileStone.What}' in [{m_szCallerMemberName}].{Environment.NewLine} TIME ELAPSED: {(oMileStone.When - m_dtStart).TotalMilliseconds} MS INTO SPAN    {(oMileStone.When - dtLastMilestone).TotalMilliseconds} MS since last Milestone",m_szCallerMemberName,m_szFilePath);
                        dtLastMilestone = oMileStone.When;
                        iMileStoneCounter++;
                    }
                }
                m_iLogger.LogInfo($"At: {dtEnd.ToString(TIME_FORMAT)} Span ID '{m_oGuid.ToString()}' Name '{m_szSpanDescription}' Finished in [{m_szCallerMemberName}].{Environment.NewLine} TIME ELAPSED: {(dtEnd - m_dtStart).TotalMilliseconds} MS", m_szCallerMemberName, m_szFilePath);
            }
            catch (Exception ex)
            {
                // A failure while logging is reported once as an error; the empty catch swallows a
                // failure of the logger itself, so Dispose never throws.
                try
                {
                    m_iLogger.LogError("An exception occurred in LoggedSection: " + ex.Message, m_szCallerMemberName, m_szFilePath);
                }
                catch { }
            }
        }

        class MileStone
        {
            string m_szMileStone;
            DateTime m_dtWhen;

            public MileStone(string szWhat)
            {
                m_szMileStone = szWhat;
                // The timestamp is taken when AddMileStone creates the milestone, not when Dispose
                // logs it.
                m_dtWhen = DateTime.Now;
            }

            public string What
            {
                get { return m_szMileStone; }
            }

            public DateTime When
            {
                get { return m_dtWhen; }
            }
        }
    }
}
