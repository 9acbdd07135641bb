/*
 * Holds up to three print payloads, html, image and escCommand, as strings, set through a chained
 * Builder whose Build copies them into a new PrintParam. All three can be set together or left
 * null, and nothing here decides which one is printed or checks its content.
 */
namespace FinancialServiceDll
{
    public class PrintParam
    {
        public string html { get; private set; }
        public string image { get; private set; }
        public string escCommand { get; private set; }

        public static PrintParam.Builder NewBuilder()
        {
            return new PrintParam.Builder();
        }

        public class Builder
        {
            private string _html;
            private string _image;
            private string _escCommand;

    

            public Builder html(string html)
            {
                this._html = html;
                return this;
            }


            public Builder image(string image)
            {
                this._image = image;
                return this;
            }


            public Builder escCommand(string escCommand)
            {
                this._escCommand = escCommand;
                return this;
            }

    

            public PrintParam Build()
            {
                // Each Build call gives a separate object.
                return new PrintParam {html = _html, image = _image, escCommand= _escCommand};
            }
        }
    }
}
