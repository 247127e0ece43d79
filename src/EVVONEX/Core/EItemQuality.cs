namespace EVVONEX.Core
{
    /// <summary>
    /// Item quality as the item rows and OnLineItemData.Quality hold it (text colors: white, blue,
    /// purple, gold, red, pink for 1 to 6).
    /// </summary>
    public enum EItemQuality
    {
        kGray = 0,
        kWhite = 1,
        kGreen = 2,
        kBlue = 3,
        kGold = 4,
        kRed = 5,
        kPink = 6,
    }
}
