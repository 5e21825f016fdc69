/*
 * Holds one punch with its id, date and time, all kept as strings.
 */
namespace Objects;

public class PunchDto {
	public string Id { get; set; }
	public string Date {  get; set; }
	public string Time {  get; set; }
}
