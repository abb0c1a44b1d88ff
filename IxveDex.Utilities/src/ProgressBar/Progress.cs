namespace IxveDex.ProgressBar
{
    /// <summary>
    /// Settings for progress shown later.
    /// </summary>
    public static class Progress
    {
        public static bool CancelButtonHidden { get; private set; }

        /// <summary>
        /// Progress shown from now on has no Cancel button.
        /// </summary>
        public static void HideCancelButton()
        {
            CancelButtonHidden = true;
        }
    }
}
