// Stand-in for DOTween (DG.Tweening), which is not served: CutSceneMessages imports it and calls nothing of it.
namespace DG.Tweening
{
}
