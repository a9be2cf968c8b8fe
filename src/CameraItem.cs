namespace BelroLix
{
    /// <summary>
    /// One camera of ICamConfig.Cameras. Nothing reads its fields yet.
    /// </summary>
    public class CameraItem
    {
    }
}
