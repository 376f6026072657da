namespace ElreBex.Encrypt.Logic.Presenter
{
    public interface IQuickStartView
    {
        void ZeigePdfReaderNichtGefunden();

        void ZeigeHilfeDateiNichtGefunden(string quickStartDatei);
    }
}
