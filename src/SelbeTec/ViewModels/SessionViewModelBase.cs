/*
 * Base for page view models that share one session: it subscribes to StateChanged in the
 * constructor, forwards each event to UpdateFromSession, and unsubscribes on Dispose.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelbeTec.ViewModels;

public abstract class SessionViewModelBase : ObservableObject, IDisposable
{
    protected SessionViewModelBase(PixelBarSessionViewModel session)
    {
        Session = session;
        Session.StateChanged += Session_StateChanged;
    }
    public PixelBarSessionViewModel Session { get; }
    private void Session_StateChanged(object? sender, EventArgs e)
    {
        UpdateFromSession();
    }
    /// <summary>
    /// The base never calls this from its constructor, so subclasses call it themselves to load
    /// their initial values.
    /// </summary>
    protected abstract void UpdateFromSession();
    public virtual void Dispose()
    {
        Session.StateChanged -= Session_StateChanged;
    }
}
