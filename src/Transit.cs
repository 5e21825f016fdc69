/*
 * Gathers a transit file: stakeholder and company, date, operator, commitments, dossiers, a
 * documents tree, packing containers and customs declarations, plus raw XML.
 */
using System.Xml.Serialization;

namespace Objects;

public class Transit: Identity
{
    public Company Stakeholder { get; set; }
    
    public Company Company { get; set; }
    public DateTime? date { get; set; }
    public string Xml { get; set; }
    public List<Commitment> Commitment { get; set; } 
    public List<Dossier> Dossier { get; set; }
    
    public XTreeDto Documents { get; set; }
    public List<Container> Packing { get; set; }
    public List<Declaration> Declarations { get; set; }
    public Person Operator { get; set; }
    
   

}
