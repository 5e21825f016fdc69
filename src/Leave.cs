/*
 * Shapes for leave tracking. Leave joins an employee, a request, a list of Days rows and absences
 * with accrued, used and balance totals, while LeaveRequest pairs a period with an Approval.
 * Leave, LeaveRequest, Approval and LeaveDto inherit from Identity.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Objects
{
    public class Leave : Identity
    {
        public Employee Employee { get; set; }
        public LeaveRequest Request { get; set; }
        /// <summary>
        /// Actual is itself a Leave, so Leave objects can nest; a chain ends where Actual is null.
        /// </summary>
        public Leave Actual { get; set; }
        public List<Days> Days { get; set; }
        public List<aAbsence> Absences { get; set; }
        public string years { get; set; }
        public int Accrued { get; set; }
        public int ActualAccrued { get; set; }
        public int Used { get; set; }
        public int Balance { get; set; }
    }
    public class Days
    {
        public decimal yy { get; set; }
        public int Used { get; set; }
        public int Accrued { get; set; }
        public int Balance { get; set; }
    }
    public class Proclamation
    {
        public int? index { get; set; }
        public XElement xe { get; set; }
        public DateTime date { get; set; }
    }
    public class LeaveRequest : Identity
    {
        public Employee Employee { get; set; }
        public Period Period { get; set; }
        public Approval Approval { get; set; }
        public string Remarks { get; set; }
        public int ActualDays { get; set; }
    }
    public class Approval : Identity
    {
        public DateTime? Date { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// A new approval starts with the literal status _pending_ rather than null, so a status
        /// check works before any decision is recorded.
        /// </summary>
        public string Status { get; set; } = "_pending_";
    }

    public class LeaveDto : Identity
    {
        public Employee Employee { get; set; }
        public Period Period { get; set; }
        public User user { get; set; }
        public int? Redis { get; set; }
    }
    public class StatutoryLeave
    {
        /// <summary>
        /// Every field is a string, so any numeric or date meaning in them has to be parsed by the
        /// reader.
        /// </summary>
        public string cycle { get; set; }
        public string leave { get; set; }
        public string type { get; set; }
        public string holidays { get; set; }
        public string increment { get; set; }
        public string expiry { get; set; }
    }
}
