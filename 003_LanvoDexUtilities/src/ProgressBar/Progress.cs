namespace LanvoDex.ProgressBar
{
    public static class Progress
    {
        /// <summary>
        /// Progress windows shown while this is true have no cancel button.
        /// </summary>
        public static bool IsCancelButtonHidden { get; private set; }

        public static void HideCancelButton()
        {
            IsCancelButtonHidden = true;
        }
    }
}
