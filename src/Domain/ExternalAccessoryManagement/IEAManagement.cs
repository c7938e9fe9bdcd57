namespace MelveDex.Engine.Domain.ExternalAccessoryManagement
{
    /// <summary>
    /// A payment terminal driver, as built by the factories for one brand.
    /// </summary>
    public interface IEAManagement
    {
    }
}
