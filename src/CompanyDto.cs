/*
 * Company transfer shape extending Identity with an acronym, access code, Tin, an integer Redis
 * field and the acting user.
 */
using System.ComponentModel.DataAnnotations;

namespace Objects;
public class CompanyDto : Identity {
	public int collectionid { get; set; }
	public string Acronym   { get; set; }
	public string AccessCode{ get; set; }
	public string Tin       { get; set; }
	public int    Redis     { get; set; }
	public User   user      { get; set; }
}
