/*
 * Carries an id, an account, a string, a Redis number, a user and a correspondence document.
 */
namespace Objects;

public class TemplateGetDto {
	public int id { get; set; }
	public Account Account { get; set; }
	public string String { get; set; }
	public int Redis { get; set; }
	public User user { get; set; }
	public Correspondence Document { get; set; }
}
