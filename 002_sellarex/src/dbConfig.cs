/*
 * Holds three DateTime properties and two string properties as one plain settable value, with no
 * logic.
 */
using System;

namespace sellarex
{
    /// <summary>
    /// As a struct it is copied on each assignment, and an unset instance has DateTime.MinValue
    /// dates and null strings.
    /// </summary>
    public struct dbConfig
    {
        public DateTime pDataCennika { get; set; }
        public DateTime pDataKatalogu { get; set; }
        public DateTime pDataStanow { get; set; }
        public string pWersjaCennika { get; set; }
        public string pWersjaKatalogu { get; set; }
    }
}
