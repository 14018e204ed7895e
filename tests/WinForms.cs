using System;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace meldanix.tests
{
    // Mono's Windows Forms is not safe to drive from several test threads at once (its native
    // heap gets corrupted), so the classes that make controls run one at a time, by themselves.
    [CollectionDefinition("winforms", DisableParallelization = true)]
    public class WinFormsCollection { }

    // The test project holds no System.Windows.Forms reference: the tests reach its types by name
    // and the controls as dynamic, and reach the programs' private fields by reflection.
    static class WinForms
    {
        public static Type Forms(string name)
        {
            return Type.GetType("System.Windows.Forms." + name + ", System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", true);
        }

        public static object Enum(string type, string value) { return System.Enum.Parse(Forms(type), value); }

        public static dynamic New(Type type, params object[] args) { return Activator.CreateInstance(type, args); }

        // The control fills a shown window of the given client size.
        public static dynamic ShowForm(object control, Size size)
        {
            dynamic form = New(Forms("Form"));
            form.ClientSize = size;
            ((dynamic)control).Dock = (dynamic)Enum("DockStyle", "Fill");
            form.Controls.Add((dynamic)control);
            form.Show();
            DoEvents();
            return form;
        }

        public static void DoEvents() { Forms("Application").GetMethod("DoEvents").Invoke(null, null); }

        public static dynamic Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }
    }
}
