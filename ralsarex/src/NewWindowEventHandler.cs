/*
 * Declares the handler signature: a sender object plus NewWindowEventArgs.
 */
namespace ralsarex
{
    public delegate void NewWindowEventHandler(object sender, NewWindowEventArgs e);
}
