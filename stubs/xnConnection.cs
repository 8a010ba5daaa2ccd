// Stand-in for ZenrorioComDatabase.xnConnection, an interface of the product maker's
// database COM library, which can't be had here. Empty: no code of this library calls it.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
