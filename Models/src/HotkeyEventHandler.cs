/*
 * Declares the callback signature for hotkey events, which receives an int hotkey ID.
 */
namespace Models
{
    public delegate void HotkeyEventHandler(int HotKeyID);
}
