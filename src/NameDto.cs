/*
 * Pairs a collection number with an Identity account as a plain data carrier.
 */
namespace Objects;
public class NameDto
{
    public int Collectionid { get; set; }
    public Identity Account { get; set; }
}
