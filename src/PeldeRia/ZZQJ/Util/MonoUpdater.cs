/*
 * Declares MonoUpdaterEvent, a delegate type taking no arguments and returning nothing.
 */
namespace PeldeRia.ZZQJ.Util
{
    public delegate void MonoUpdaterEvent();
}
