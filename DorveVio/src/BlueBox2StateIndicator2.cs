namespace DorveVio
{
    /// <summary>
    /// The second BlueBox2 lamp type, which the value dispatch tells apart by its exact type; it
    /// draws as BlueBox2StateIndicator does.
    /// </summary>
    public class BlueBox2StateIndicator2 : BlueBox2StateIndicator
    {
    }
}
