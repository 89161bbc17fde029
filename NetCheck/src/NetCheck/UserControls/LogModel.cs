/*
 * Plain data classes for stored logs: LogData holds a modification time and LogItems, and each
 * LogItem holds an id, a type, local and UTC times and labelled text values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace NetCheck.UserControls
{
    public class LogTextItem
    {
        public string Label { get; set; }
        public string Value { get; set; }
    }

    public class LogItem
    {
        public Guid LogGuid { get; set; }
        public LogItemType LogItemType { get; set; }
        public DateTime DateTimeLocal { get; set; }
        public DateTime DateTimeUtc { get; set; }
        public List<LogTextItem> TextBlocks { set; get; }
    }

    public class LogData
    {
        public DateTime LastModified { get; set; }
        public List<LogItem> LogItems { get; set; }
    }
}
