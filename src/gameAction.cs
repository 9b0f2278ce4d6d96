/*
 * Declares the gameAction enum with five named values, 0 to 4.
 */
namespace ninetyBallBingo
{
    public enum gameAction
    {
        Generate = 0,
        Clear = 1,
        Number = 2,
        Winner = 3,
        NewGame = 4,
    }
}
