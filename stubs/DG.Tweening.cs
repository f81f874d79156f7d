// Stand-in for the DOTween package's namespace: the kept files import it and call nothing in it.
namespace DG.Tweening { }
