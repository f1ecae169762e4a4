namespace ImportConfig
{
    /// <summary>
    /// An entry of the schedule type combo, pairing its caption with its editor.
    /// </summary>
    public class ScheduleItem
    {
        public string Name { get; set; }
        public IPackageSchedule Scheduler { get; set; }

        /// <summary>
        /// Returns Name, so the combo shows the caption.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
