/// <summary>
/// Four seat positions, Seat0 to Seat3, with the default values 0 to 3.
/// </summary>
public enum Seat
{
    Seat0,
    Seat1,
    Seat2,
    Seat3
}
