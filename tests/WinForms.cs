using System;
using System.Drawing;
using System.Reflection;

namespace meldanix.tests
{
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
