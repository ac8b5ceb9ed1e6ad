/*
 * Two-state enums, in which Off and Closed are the zero values.
 */
namespace DR5000
{
    public enum OnOff { Off, On }

    public enum ThrownClosed { Closed, Thrown }
}
