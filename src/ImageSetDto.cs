/*
 * Image transfer shape whose id is required under data-annotation validation, carrying a string
 * payload with an integer filetype.
 */
using System.ComponentModel.DataAnnotations;

namespace Objects;
public class ImageSetDto {
	[Required]
	public int id { get; set;}
	public string? guid { get; set; }
    public string data  { get; set; }
    public int    filetype { get; set; }
	public User?  user { get; set; }
}
