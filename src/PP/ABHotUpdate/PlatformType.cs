/*
 * Lists the four target platforms as a plain enum without explicit values.
 */
namespace PP.ABHotUpdate
{
    //平台类型
    public enum PlatformType
    {
        Android,
        iOS,
        Windows,
        OSXIntel,
    }
}
