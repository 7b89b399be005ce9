namespace WindowsApplication1.Example {
    using System.Drawing;
    using System.Reflection;
    using WindowsApplication1.Properties;

    /// <summary>
    ///   Looks up each image of the Resources class and prints its name and size.
    /// </summary>
    internal static class Program {

        private static void Main() {
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                if (property.PropertyType == typeof(Bitmap)) {
                    Bitmap image = (Bitmap)property.GetValue(null);
                    System.Console.WriteLine("{0}: {1}x{2}", property.Name, image.Width, image.Height);
                }
            }
        }
    }
}
