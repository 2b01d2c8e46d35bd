namespace EvleLio
{
    /// <summary>
    /// Called by SelectKioskForm with the counter name.
    /// </summary>
    public interface selectKioskInterface
    {
        void setKioskInfo(string servername);
    }
}
