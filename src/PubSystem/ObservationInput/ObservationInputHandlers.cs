/*
 * Declares callback delegates for closing a form and refreshing pages.
 */
using System.Collections;

namespace Com.Obvivio.PubSystem.ObservationInput
{
    public delegate void CloseForm();
    public delegate void Refleshpage(ArrayList list);
    public delegate void Refleshparentpage();
}
