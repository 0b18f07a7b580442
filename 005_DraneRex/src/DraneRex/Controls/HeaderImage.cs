using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// Картинка в заголовке диалога; её размер задаёт страница по своей ширине
    /// </summary>
    public class HeaderImage : Image
    {
    }
}
