namespace EvleLio
{
    /// <summary>
    /// Called by SelectSpotForm once a spot is chosen.
    /// </summary>
    public interface SelectSpotInterface
    {
        void showSelectKioskForm();
    }
}
