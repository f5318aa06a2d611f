/*
 * Builds a window whose chart fills the space above a bar of buttons, each button calling one
 * IPerceptronControl method, and the form's Load handler plots ten points per class before the
 * first click.
 */
using System;
using System.Windows.Forms;
using MachineLearningDemo;

namespace PerceptronExample
{
    /// <summary>
    /// Hosts a PerceptronControl in a window and drives it through IPerceptronControl.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            PerceptronControl control = new PerceptronControl { Dock = DockStyle.Fill };
            IPerceptronControl perceptron = control;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            AddButton(buttons, "Load", () => perceptron.LoadPoints(10));
            AddButton(buttons, "Step", () =>
            {
                // NextPoint first moves on to the next point, so UpdateSeparator then learns from
                // the point just marked.
                perceptron.NextPoint();
                perceptron.UpdateSeparator();
            });
            AddButton(buttons, "Animate", perceptron.Animate);

            Form form = new Form { Text = "Perceptron", ClientSize = new System.Drawing.Size(513, 540) };
            form.Controls.Add(control);
            form.Controls.Add(buttons);
            form.Load += (sender, e) => perceptron.LoadPoints(10);
            Application.Run(form);
        }

        static void AddButton(Control parent, string text, Action action)
        {
            Button button = new Button { Text = text };
            // Wrapping the Action lets any parameterless method, such as perceptron.Animate, serve
            // as a Click handler.
            button.Click += (sender, e) => action();
            parent.Controls.Add(button);
        }
    }
}
