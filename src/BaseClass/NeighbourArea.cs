/*
 * A plain data pair of two area name strings; nothing checks or orders them.
 */
namespace RALTERIX.BaseClass
{
    /// <summary>
    /// 一对相邻的防烟分区（两者不分先后）
    /// </summary>
    public class NeighbourArea
    {
        public string strAreaOne { get; set; }

        public string strAreaTwo { get; set; }
    }
}
