// Stand-in for the screen runtime's types: the control a screen hands out.
namespace Norvano.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
