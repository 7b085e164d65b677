namespace MsxMiniManager
{
    /// <summary>
    /// 機種リスト
    /// </summary>
    public enum ComputerType
    {
        /// <summary>
        /// MSX 1
        /// </summary>
        MSX = 0,

        /// <summary>
        /// MSX 2
        /// </summary>
        MSX2 = 1,

        /// <summary>
        /// MSX 2+
        /// </summary>
        MSX2plus = 2,

        /// <summary>
        ///  turboR
        /// </summary>
        TurboR = 3,
    }
}
