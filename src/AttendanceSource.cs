/*
 * Names a source file together with two boolean switches, fix and lunchbreak.
 */
namespace Objects;

public class AttendanceSource {
	public string File { get; set; }
	public bool fix { get; set; }
	public bool lunchbreak { get; set; }
}
