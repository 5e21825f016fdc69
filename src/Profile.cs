/*
 * Display profile holding a name, email and image URL, all declared as non-nullable strings.
 */
namespace Objects;
public class Profile {
    public string  Name     { get; set; }
    public string  Email    { get; set; }
    public string  ImageUrl { get; set; }
}
