// Stand-ins for the Spine, DOTween and I2 Localization packages: the game only imports these
// namespaces and calls nothing in them, so each is an empty declaration.
namespace Spine { }
namespace Spine.Unity { }
namespace DG.Tweening { }
namespace I2.Loc { }
