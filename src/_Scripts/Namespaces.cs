// Namespaces that files of the game import and that hold nothing.
namespace _Scripts.Config { }
namespace GameLogic { }
namespace _Scripts.View { }
namespace _Scripts.NewUI.NewShop { }
