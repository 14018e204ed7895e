/*
 * Declares an EventHandler-shaped delegate for title clicks on a result control.
 */
namespace meldanix.views.pages.testing.scriptresult
{
    using System;

    public delegate void DetailedTestResultControlTitleClicked(object sender, EventArgs e);
}
