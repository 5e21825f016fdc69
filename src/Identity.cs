/*
 * Plain data shapes for licensing, connection settings, login, registration and subscriptions.
 * None has behaviour, and only Login carries validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Objects
{
    public class License
    {
        public string id { get; set; }
        public string name { get; set; }
        public string Guid { get; set; }
        public string xGuid { get; set; }
        public string Company { get; set; }
        public string AccessCode { get; set; }
        /// <summary>
        /// The nullable fields let a license have no country, dates or subscription type, held as
        /// null rather than 0 or DateTime.MinValue.
        /// </summary>
        public int? Country { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? SubscriptionType { get; set; }
    }
    public class Connections
    { 
        public string Server { get; set; }
        public string DataBase { get; set; }
        public string Password { get; set; }
        public string Redis { get; set; }
    }
    public class Login
    {
        /// <summary>
        /// With its default settings, RequiredAttribute rejects null, empty and whitespace-only
        /// strings when DataAnnotations validation runs, so both fields must hold text.
        /// </summary>
        [Required] public string name { get; set; }
        [Required] public string Password { get; set; }

    }
    public class Register
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string name { get; set; }
        public string Companyname { get; set; }
        public string Code { get; set; }
        public User User { get; set; }
    }

    public class SubscriptionSetDto
    {
        public Company Company { get; set; }
        public Country Country { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? SubscriptionType { get; set; }
        public User user { get; set; }
        public Server Server { get; set; }
        public string Database { get; set; }
        public string License { get; set; }
    }

    public class Subscription
    {
        public int id { get; set; }
        public Company Company { get; set; }
        public string Guid { get; set; }
        public Server Server { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? SubscriptionType { get; set; }
    }

    /// <summary>
    /// Holds two separate Access sets, one for Development and one for Production, each with its
    /// own name, server, password and Redis string.
    /// </summary>
    public class Server
    {
        public int id { get; set; }
        public Access Development { get; set; }
        public Access Production { get; set; }
    }

    public class Access
    {
        public string name { get; set; }
        public string Server { get; set; }
        public string Password { get; set; }
        public string Redis { get; set; }
    }

    /// <summary>
    /// Password and VerifyPassword are two independent strings; these types hold both without
    /// comparing them.
    /// </summary>
    public class SignUp
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string VerifyPassword { get; set; }
        public string AccessCode { get; set; }
        public string name { get; set; }
        /// <summary>
        /// DateOnly carries no time of day, unlike the DateTime dates elsewhere in this namespace.
        /// </summary>
        public DateOnly DateofBirth { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
    }

}
