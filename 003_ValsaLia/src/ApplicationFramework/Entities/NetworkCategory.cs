namespace ApplicationFramework.Entities
{
    /// <summary>
    /// Represents a network category.
    /// </summary>
    /// <remarks>
    /// According to wikipedia: <a href="http://en.wikipedia.org/wiki/GPRS">GPRS</a> and <a href="http://en.wikipedia.org/wiki/Enhanced_Data_Rates_for_GSM_Evolution">EDGE</a>.
    /// </remarks>
    public enum NetworkCategory
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Wifi.
        /// </summary>
        Wifi = 1,

        /// <summary>
        /// 4G.
        /// </summary>
        _4G = 2,

        /// <summary>
        /// 3G.
        /// </summary>
        _3G = 3,

        /// <summary>
        /// 2G.
        /// </summary>
        _2G = 4,

        /// <summary>
        /// EDGE (Part of 2G).
        /// </summary>
        Edge = 5,

        /// <summary>
        /// Ethernet.
        /// </summary>
        Ethernet = 6,

        /// <summary>
        /// Unknown mobile cellular data.
        /// </summary>
        UnknownMobile = 7
    }
}
