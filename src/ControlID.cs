namespace AdvancedHMICS
{
    /// <summary>
    /// Values handed between the forms: the hardware ID (NowID, and OldID once written to the board),
    /// the "1" flag of a new registration (changedID) and the text typed at Login (TextData).
    /// </summary>
    public static class ControlID
    {
        public static string NowID;
        public static string OldID;
        public static string changedID;
        public static string TextData;
    }
}
