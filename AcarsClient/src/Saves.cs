/// <summary>
/// File names of the windows' saved positions.
/// </summary>
public static class Saves
{
    public const string FN_RouteForm = "RouteForm.xml";
    public const string FN_FlightForm = "FlightForm.xml";
}
