/*
 * Carries an id, an optional string and the user.
 */
namespace Objects;

public class TemplateSetDto {
	public int id { get; set; }
	public string? String { get; set; }
	public User user { get; set; }
}
