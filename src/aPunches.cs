/*
 * Holds one punch time with its sequence, frequency, a default time and an integer type.
 */
namespace Objects;

public class aPunches {
	public DateTime Time { get; set; }
	public int Sequence { get; set; }
	public int Frequency { get; set; }
	public DateTime DefaultValue { get; set; }
	public int Type { get; set; }
}
