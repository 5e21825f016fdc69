/*
 * Holds one correspondence record with its company, employee, sender, recipient, date, subject,
 * text, attachments and related identities. Its identity fields are inherited from Identity.
 */
namespace Objects;

using System.Diagnostics;

public class Correspondence:Identity {
	public int collectionid { get; set; }
	public int detailid { get; set; }
	public Company Company { get; set; }
	public Employee Employee { get; set; }
	public Identity Sender { get; set; }
	public Identity Recipient { get; set; }
	/// <summary>
	/// The date is backed by a nullable field hidden from the debugger, so an undated record holds
	/// null.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	DateTime? datum;
	public DateTime? date { get { return datum; } set { datum = value; } }
	public string subject  { get; set; }
	public string protocol { get; set; }
	public string reference { get; set; }
	public string text { get; set; }
	public List<SaveDto> Attachments { get; set; }
	public List<Identity> Related { get; set; }
	public object detailobject { get; set; }
}
