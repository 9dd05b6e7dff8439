/*
 * Tells whether a progress report carries a percentage or a text message.
 */
namespace BELLANIX.JALBEVAN.DrawingApp
{
    public enum ProgressStateType
    {
        Percent = 0,
        Message = 1,
    }
}
