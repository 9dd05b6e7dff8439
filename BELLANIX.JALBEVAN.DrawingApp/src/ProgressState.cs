/*
 * Holds one progress report: either a current-of-total count that yields a whole-number
 * percentage, or a text message.
 */
namespace BELLANIX.JALBEVAN.DrawingApp
{
    public class ProgressState
    {
        public int? Percent
        {
            get
            {
                // Null when Total is zero or less, which avoids dividing by zero; integer division
                // truncates, so 2 of 3 gives 66.
                if (Total <= 0) return null;
                return Current * 100 / Total;
            }
        }

        public ProgressStateType StateType;
        public int Total;
        public int Current;
        public string Message;

        public ProgressState(int total, int current)
        {
            StateType = ProgressStateType.Percent;
            Total = total;
            Current = current;
            Message = string.Empty;
        }

        public ProgressState(ProgressStateType type, string value)
        {
            StateType = type;
            // Any type other than Message discards value.
            Message = type == ProgressStateType.Message ? value : string.Empty;
            Total = 0;
            Current = 0;
        }
    }
}
