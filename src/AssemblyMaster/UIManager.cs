using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

internal partial class UIManager
{
    public static unsafe void* app = null;
    public static unsafe IntPtr** appWindow = null;
    public static Icon icon = null;
    public static bool error = false;

    static Form form = null;
    static ProgressBar progressBar = null;
    static Label progressLabel = null;
    static ProgressBar secondaryProgressBar = null;
    static Label secondaryProgressLabel = null;
    public static bool isCreated = false;
    public static Panel viewport = null;

    static readonly object lockObject = new object();

    public static unsafe void CreateForm()
    {
        try
        {
            lock (lockObject)
            {
                if (form == null || form.IsDisposed)
                {
                    form = null;

                    if (appWindow != null)
                    {
                        Marshal.FreeHGlobal((IntPtr)appWindow);
                    }
                    appWindow = null;

                    var task = System.Threading.Tasks.Task.Factory.StartNew(() => ShowForm());
                    System.Threading.SpinWait.SpinUntil(() => task.IsCompleted || (form != null && form.IsHandleCreated));
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    public static void Init()
    {
        try
        {
            if (form == null || form.IsDisposed)
            {
                if (!isCreated)
                {
                    CreateForm();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    public static void UpdateSecondaryProgress(int value, string message, Color color)
    {
        try
        {
            if (form != null && !form.IsDisposed)
            {
                if (form.InvokeRequired)
                {
                    form.Invoke((Action<int, string, Color>)SetProgressAndMessageSecondary, new object[] { value, message, color });
                }
                else
                {
                    SetProgressAndMessageSecondary(value, message, color);
                }
            }
            else
            {
                if (!isCreated)
                {
                    CreateForm();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    public static void UpdateProgress(int value, string message, Color color)
    {
        try
        {
            // Check if the form is null or disposed before attempting to access its properties
            if (form != null && !form.IsDisposed)
            {
                if (form.InvokeRequired)
                {
                    form.Invoke((Action<int, string, Color>)SetProgressAndMessage, new object[] { value, message, color });
                }
                else
                {
                    SetProgressAndMessage(value, message, color);
                }
            }
            else
            {
                if (!isCreated)
                {
                    CreateForm();
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    private static void Form_Load(object sender, EventArgs e)
    {
        isCreated = true;
    }

    private static void Form_Close(object sender, EventArgs e)
    {
    }
    
    private static void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Check if the close reason is due to the user clicking the red button
        if (e.CloseReason == CloseReason.UserClosing)
        {
            error = true;
        }
        isCreated = false;
        form = null;
    }
    
    private static void Form_Paint(object sender, PaintEventArgs e)
    {
    }
    
    private static unsafe void ShowForm()
    {
        try
        {
            // Create the form
            form = new Form();
            form.TopMost = true;
            form.Width = 500;
            form.Height = 250;
            form.MinimumSize = new Size(250, 250);
            form.Text = "Status"; // Set form title

            form.StartPosition = FormStartPosition.CenterScreen;

            viewport = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = Color.FromArgb(255, 25, 25, 25),
                ForeColor = Color.FromArgb(255, 255, 255, 255)
            };

            form.Controls.Add(viewport);
            
            secondaryProgressBar = new ProgressBar
            {
                Dock = DockStyle.Bottom,
                Style = ProgressBarStyle.Continuous,
                Minimum = 0,
                Maximum = 100,
            };

            form.Controls.Add(secondaryProgressBar);

            secondaryProgressLabel = new Label
            {
                Dock = DockStyle.Bottom,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.FromArgb(255, 25, 25, 25),
                ForeColor = Color.FromArgb(255, 255, 255, 255)
            };

            form.Controls.Add(secondaryProgressLabel);

            // Progress bar
            progressBar = new ProgressBar
            {
                Dock = DockStyle.Bottom,
                Style = ProgressBarStyle.Continuous,
                Minimum = 0,
                Maximum = 100,
            };
            
            form.Controls.Add(progressBar);

            progressLabel = new Label
            {
                Dock = DockStyle.Bottom,
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.FromArgb(255, 25, 25, 25),
                ForeColor = Color.FromArgb(255, 255, 255, 255)
            };
            
            form.Controls.Add(progressLabel);
            
            form.Icon = icon;

            form.Load += Form_Load;
            form.Show();

            Color backcolor = Color.FromArgb(255, 255, 255, 255);
            Color barcolor = Color.FromArgb(255, 0, 255, 0);

            SetWindowColors(Color.FromArgb(255, 25, 25, 25), barcolor, backcolor);

            form.Closed += Form_Close;
            form.FormClosed += Form_FormClosed;

            appWindow = (IntPtr**)Marshal.AllocHGlobal(8);
            *appWindow = (IntPtr*)viewport.Handle.ToPointer();
            
            form.Paint += new PaintEventHandler(Form_Paint);

            System.Windows.Forms.Application.Run(form);
        }
        catch (Exception ex)
        {
        }
    }
    
    private static void SetProgressAndMessageSecondary(int value, string message, Color color)
    {
        try
        {
            // Set the progress value and display the message
            secondaryProgressBar.Value = value;
            secondaryProgressBar.ForeColor = color;
            secondaryProgressLabel.Text = message;
        }
        catch (Exception ex)
        {
        }
    }

    private static void SetProgressAndMessage(int value, string message, Color color)
    {
        try
        {
            // Set the progress value and display the message
            progressBar.Value = value;
            progressBar.ForeColor = color;
            progressLabel.Text = message;
        }
        catch (Exception ex)
        {
        }
    }
}
