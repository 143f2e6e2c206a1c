/// <summary>
/// Chooses which system drives an animation: NGUI atlas frames, DOTween or Spine.
/// </summary>
public enum AnimationType
{
    NGUI_ATLAS_FRAME,   //NGUI图集的帧
    DOTWEEN,            //DOTWEEN动画
    SPINE,              //SPINE动画
    
}
