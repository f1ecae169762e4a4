namespace ImportConfig
{
    /// <summary>
    /// A schedule editor shown by UcPackages. ScheduleCode is the first letter of the keys it
    /// writes.
    /// </summary>
    public interface IPackageSchedule
    {
        string ScheduleKey { get; set; }
        string ScheduleCode { get; }
        void CreateScheduleString();
        void ShowUI(bool value);
        void SetPackageReference(BasePackage package);
        void BeginUpdate();
        void EndUpdate();
    }
}
