/*
 * Delegate types for writing a T through a JsonWriter, converting input values, or creating
 * IJsonWrapper instances.
 */
namespace LitJson
{
    public delegate void ExporterFunc<T>(T obj, JsonWriter writer);

    internal delegate object ImporterFunc(object input);

    public delegate TValue ImporterFunc<TJson, TValue>(TJson input);

    public delegate IJsonWrapper WrapperFactory();
}
