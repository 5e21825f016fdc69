/*
 * Pairs one date with a stringid string, with no nesting or XML attributes.
 */
using System;

namespace Objects;

public class FlatLeaves
{
    public DateTime date { get; set; }
    public string stringid { get; set; }
}
