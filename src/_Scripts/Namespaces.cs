// Namespaces that first-commit files import and that hold nothing.
namespace _Scripts.Config { }
namespace GameLogic { }
namespace _Scripts.View { }
namespace _Scripts.NewUI.NewShop { }
