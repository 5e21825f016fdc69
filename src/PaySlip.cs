/*
 * Groups what a payslip needs: the employee, period, attendance, pay data, summary, settings and
 * the user.
 */
using System.Collections.Generic;

namespace Objects
{
    public class PaySlip : Identity
    {
        public Employee Employee { get; set; }
        public Period Period { get; set; }
        public Attendance Attendance { get; set; }
        public PayData Paydata { get; set; }
        public Summary Summary { get; set; }
        public List<Setting> Settings { get; set; }
        public User user { get; set; }
    }
}
