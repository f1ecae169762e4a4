namespace ImportConfig
{
    /// <summary>
    /// What the FrmServiceControl button does to the service.
    /// </summary>
    public enum ServiceAction
    {
        Ignore,
        Start,
        Stop
    }
}
