/*
 * Maps a job order to a Joborder XML element: scalar fields become attributes, while details,
 * finances and remarks become wrapped lists. The linked account, supplier and customer are stored
 * in XML only as integer ids; the matching objects are marked XmlIgnore and must be filled in
 * separately after loading.
 */
using System.Xml.Serialization;

namespace Objects;
[XmlRoot("Joborder")]
public class JobOrder
{
	[XmlAttribute("id")] public int id { get; set; } = 0;

	[XmlAttribute("name")] public string name { get; set; }
	
	[XmlAttribute("iname")] public string iname { get; set; }

	/// <summary>
	/// DataType date writes only the date part, so any time of day is lost on a round trip.
	/// </summary>
	[XmlAttribute("date", DataType = "date")]
	public DateTime date { get; set; }
	
	[XmlAttribute("account")]
	public int accountid { get; set; } = 0; 
		
	[XmlIgnore]
	public Account account { get; set; }	
		
	[XmlAttribute("supplier")]
	public int supplierid { get; set; } = 0; 
		
	[XmlIgnore]
	public Company supplier { get; set; }	
		
	[XmlAttribute("customer")]
	public int customerid { get; set; } = 0; 
		
	[XmlIgnore]
	public Company customer { get; set; }	
		
	[XmlAttribute("amount")]
	public decimal amount { get; set; } = 0; 
	
	[XmlAttribute("exrate")]
	public decimal exrate { get; set; } = 0; 
	
	[XmlAttribute("isperiodbased")]
	public bool isperiodbased { get; set; } = false; 
		
	[XmlAttribute("hasvat")]
	public bool hasvat { get; set; } = false; 
		
	[XmlAttribute("status")]
	public string status { get; set; } 
		
	[XmlAttribute("attachment")]
	public string attachment { get; set; }

	[XmlArray("Details")]
	[XmlArrayItem("Detail")]
	public List<Detail> details { get; set; }
	
	[XmlArray("Finances")]
	[XmlArrayItem("Finance")]
	public List<Finance> finances { get; set; }
	
	[XmlArray("Remarks")]
	[XmlArrayItem("Remark")]
	public List<Remark> Remarks { get; set; }

	/// <summary>
	/// Xml, field and Summary have no XML attributes, so the serializer writes them as child
	/// elements.
	/// </summary>
	public string Xml { get; set; }
	public int field { get; set; } = 0;

	public InvoiceSummary Summary { get; set; }
}
