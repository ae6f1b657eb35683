namespace ObviLio
{
    partial class Form1
    {
        private void InitializeComponentPart2()
        {
        }
    }
}
