// Stand-in for the object builder's build context that trace listener assemblers receive.
namespace Microsoft.Practices.ObjectBuilder
{
    public interface IBuilderContext
    {
    }
}
