using System.Collections.Generic;
using System.Drawing;

namespace NordeFen.ProsperityPower
{
    /// <summary>
    /// State shared by the main form, the preview and the timed display: the lines of the checked
    /// lists, the chosen font and the line shown last.
    /// </summary>
    public static class Common
    {
        public static List<string> Messages = new List<string>();
        public static Font messageFont;
        public static string currentMessage = string.Empty;

        // Kept apart from Messages, which is rebuilt on every read, so the next call goes on
        // from the line after the last one shown.
        private static int messageIndex = -1;

        /// <summary>
        /// Moves to the next message in order, back to the first after the last. With no
        /// messages the current message is empty.
        /// </summary>
        public static void SetNextMessage()
        {
            if (Messages == null || Messages.Count == 0)
            {
                currentMessage = string.Empty;
                return;
            }
            messageIndex++;
            if (messageIndex >= Messages.Count)
                messageIndex = 0;
            currentMessage = Messages[messageIndex];
        }
    }
}
