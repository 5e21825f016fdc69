/*
 * Carries request and payload shapes for employee contracts, projects and disciplinary cases. The
 * Dto classes hold integer keys plus the calling User, the SetDto classes hold full entity
 * objects, and Disciplinary is the entity form built on Identity.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Objects  
{
    public class ContractDto
    {
        public int id { get; set; }
        public int Employeeid { get; set; }
        public int ContractInfo { get; set; }
        public Period Period { get; set; }
        /// <summary>
        /// The only nullable key in ContractDto, so a request can leave the account out instead of
        /// sending 0.
        /// </summary>
        public int? Account { get; set; }
        public int Active { get; set; }
        public int Redis { get; set; }
        public User user { get; set; }
    }
    public class ContractSetDto
    {
        public Employee Employee { get; set; }
        public Correspondence doc { get; set; }
        public Account Account { get; set; }
        public User user { get; set; }
        public int collectionid { get; set; }
    }
    public class ProjectSetDto
    {
        public Employee Employee { get; set; }
        public int? Contractid { get; set; }
        public Project Project { get; set; }
        public User user { get; set; }
    }
    public class Disciplinary : Identity
    {
        public Employee Employee { get; set; }
        public Person Person { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// No initializer, so this list is null until something assigns it.
        /// </summary>
        public List<Offence> Offences { get; set; }
    }
    public class DisciplinaryDto
    {
        public int id { get; set; }
        public int Employeeid { get; set; }
        public int Personid { get; set; }
        public User user { get; set; }
    }
}
