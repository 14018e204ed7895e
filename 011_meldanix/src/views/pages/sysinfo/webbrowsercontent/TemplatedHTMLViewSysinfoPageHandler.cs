/*
 * Collects sysinfo output as a nested tree of template contexts and renders it as HTML. The
 * iteration calls HandleSection, HandleDevice and HandleProperty with matching End calls, and a
 * stack tracks the open section or device. Devices go into their parent's Devices list, and
 * properties go into the top holder's Details list. A section joins the rendered list only at
 * EndSection. GetHTML fills template.xhtml with these sections and turns root-relative resource
 * paths into paths under the current directory.
 */
using System;
using System.Collections.Generic;
using models = meldanix.models;
using views = meldanix.views;
using System.IO;

namespace meldanix.views.pages.sysinfo.webbrowsercontent
{
	internal class TemplatedHTMLViewSysinfoPageHandler : models.sysinfo.page.ISysinfoPageHandler
	{
		public delegate void IterationDoneHandler (object source, EventArgs args);
		/// <summary>
		/// Raised by IterationCompleted, only when there are subscribers.
		/// </summary>
		public event IterationDoneHandler OnIterationDone;

		/// <summary>
		/// Holds the most recently opened section. Output is built from the stack and the sections
		/// list.
		/// </summary>
		private views.htmltemplate.ContextDictionary currentSection;
		private views.htmltemplate.ContextList sections = new global::meldanix.views.htmltemplate.ContextList ();
		/// <summary>
		/// Top of the stack is the open section or device. HandleDevice and HandleProperty call
		/// Peek on it, which throws InvalidOperationException if nothing is open.
		/// </summary>
		private Stack<views.htmltemplate.ContextDictionary> currentPropertyHolders = new Stack<global::meldanix.views.htmltemplate.ContextDictionary> ();

		public TemplatedHTMLViewSysinfoPageHandler()
		{
		}

		public string GetHTML(bool ForUI)
		{
			views.htmltemplate.Template template = new global::meldanix.views.htmltemplate.Template("template.xhtml");
			string htmlTableStart = "<table width=\"100%\"><thead><tr><td colspan=\"2\">";
			string htmlTableEnd = "</td></tr></thead>";

			// Builds a full-width table with an empty header cell spanning two columns, followed
			// by a tbody holding the rendered sections.
			template.Assign("coResults", new views.htmltemplate.ContextHtmlActionResult(htmlTableStart
				+ htmlTableEnd
				+ "<tbody>" + sections.ToString()
				+ "</tbody></table>"
			));
			
			template.Assign ("PDC_RIGHT_IMG", System.IO.Directory.GetCurrentDirectory () + "\\html\\resources\\right.gif");

			// Root-relative paths become absolute. For example, with current directory C:\app,
			// "/html/styles/a.css" becomes "C:\app\html\styles/a.css".
			template.MainText = template.MainText.Replace("/html/resources" + "", System.IO.Directory.GetCurrentDirectory() + @"\html\resources");
			template.MainText = template.MainText.Replace("/html/scripts" + "", System.IO.Directory.GetCurrentDirectory() + @"\html\scripts");
			template.MainText = template.MainText.Replace("/html/styles" + "", System.IO.Directory.GetCurrentDirectory() + @"\html\styles");
			template.MainText = template.MainText.Replace("/html/template.xhtml#SysinfoReport", System.IO.Directory.GetCurrentDirectory() + @"\html\template.xhtml#SysinfoReport");
			
			return template.ToString ();
		}

		public void IterationCompleted ()
		{
			if (OnIterationDone != null) OnIterationDone (this, EventArgs.Empty);
		}

		public void HandleSection (string title, string imageName)
		{
			currentSection = new global::meldanix.views.htmltemplate.ContextDictionary();
			currentSection.Add ("Name", title);
            // For imageName "x.png" and current directory C:\app, this gives
            // "C:\app\html\resources/gly-div-x.png".
            currentSection.Add("Glyph", System.IO.Directory.GetCurrentDirectory() + @"\html\resources" + "" + "/gly-div-" + imageName);
			currentSection.Add ("Details", new global::meldanix.views.htmltemplate.ContextList ());
			currentSection.Add ("Devices", new global::meldanix.views.htmltemplate.ContextList ());

			// Pushing the section makes following devices and properties attach to it.
			currentPropertyHolders.Push (currentSection);
		}

		public void EndSection ()
		{
			// Assumes the top of the stack is the section. Any device left open would be taken as
			// the section instead.
			views.htmltemplate.ContextDictionary section = currentPropertyHolders.Pop ();

            // IsSmall is true when the section has at least one direct property in Details.
            section["IsSmall"] = new meldanix.views.htmltemplate.ContextBoolean((((meldanix.views.htmltemplate.ContextList)section["Details"]).Count > 0));

			sections.Add(section);
		}

		public void HandleDevice (string title)
		{
			views.htmltemplate.ContextDictionary device = new views.htmltemplate.ContextDictionary ();
			device.Add ("Name", title);
			device.Add ("Devices", new global::meldanix.views.htmltemplate.ContextList ());
			device.Add ("Details", new global::meldanix.views.htmltemplate.ContextList ());

			((views.htmltemplate.ContextList)currentPropertyHolders.Peek () ["Devices"]).Add (device);

			currentPropertyHolders.Push (device);
		}

		public void EndDevice ()
		{
			currentPropertyHolders.Pop ();
		}

		public void HandleProperty (string key, string value)
		{
			// Adds a key/value pair to whichever section or device is currently open.
			views.htmltemplate.ContextList holder = (views.htmltemplate.ContextList) currentPropertyHolders.Peek () ["Details"];

			views.htmltemplate.ContextDictionary dict = new global::meldanix.views.htmltemplate.ContextDictionary ();

			dict ["Key"] = key;
			dict ["Value"] = value;

			holder.Add (dict);
		}

		public void EndProperty ()
		{
		}

	}
}
