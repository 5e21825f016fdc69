/*
 * Biographical data: BioDto bundles a person, account, section number and user for one request,
 * while Bio extends Identity with optional personal details stored as free-form strings.
 */
namespace Objects;
using System.ComponentModel.DataAnnotations;

public class BioDto {
    public Person      Person { get; set; }
    public Account     Account { get; set; }
    public int         Section { get; set; }
    public User        user { get; set; }
}
public class Bio : Identity {
    /// <summary>
    /// DataType.Date tells data-annotation consumers, such as UI formatting, to treat the value as
    /// a calendar date, though the property still holds a full DateTime.
    /// </summary>
    [DataType(DataType.Date)]
    public DateTime  Date        { get; set; }
    /// <summary>
    /// Age is nullable and kept on its own; nothing here derives it from Date, so the two can
    /// disagree.
    /// </summary>
    public int?      Age         { get; set; }
    public string?   Picture     { get; set; }
    public string?   Text        { get; set; }
    public string?   Nationality { get; set; }
    public string?   Contact     { get; set; }
    public string?   Gender      { get; set; }
    public string?   Religion    { get; set; }
    public string?   Education   { get; set; }
    public string?   Profession  { get; set; }
    public string?   Skill       { get; set; }
    public string?   Certification{ get; set; }
    public string?   Languages   { get; set; }
    public string?   Tin         { get; set; }
}
