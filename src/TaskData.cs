/*
 * Holds one scheduled task: its ids, name, stakeholder Company, start and end dates, and integer
 * duration and day counts. ParentId is nullable, so a task can be stored with no parent.
 */
using System;

namespace Objects
{
    public class TaskData
    {
        public int Id { get; set; }
        public int TaskId { get; set; }
        public string Taskname { get; set; }
        public Company Stakeholder { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Duration { get; set; }
        public int? ParentId { get; set; }
        public int Completed { get; set; }
        public int Planned { get; set; }
        public int Balance { get; set; }
        public int ActualDays { get; set; }
        public int ActualAccrued { get; set; }
    }
}
