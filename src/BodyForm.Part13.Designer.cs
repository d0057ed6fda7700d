namespace DocumentTools
{
    partial class BodyForm
    {
        private void InitializeComponentPart13()
        {
        }
    }
}
