namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// Replenishment algorithms numbered from 1, so the zero default names none.
    /// </summary>
    public enum ReplenishmentAlgorithm
    {
        Location = 1,
        Zone = 2,
        Zone_OpenOrders = 3
    }
}
