// Namespaces that first-commit files import and that hold nothing yet.
namespace _Scripts.Util { }
namespace _Scripts.Components.Actor { }
namespace PeldeRia.TimerUtil { }
