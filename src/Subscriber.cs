/*
 * Contract for objects that react to a parameterless Notify call.
 */
namespace Orinoco
{
    public interface Subscriber
    {
        void Notify();
    }
}
