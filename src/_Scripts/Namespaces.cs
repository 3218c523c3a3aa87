// Namespaces that first-commit files import and that hold nothing yet.
namespace _Scripts.Components.Actor { }
