namespace WordFlash
{
    /// <summary>
    /// One word's entry in the word dictionary: sound, meaning, example sentence, its right and
    /// wrong counts and the index it was added with.
    /// </summary>
    public class WordContent
    {
        public string wSound;
        public string wMeaning;
        public string wSentence;
        public int wRight;
        public int wWrong;
        public int wIndex;

        // Share of right answers in percent, 0 while the word has no answers.
        public double wScore;

        public WordContent(string tSound, string tMeaning, string tSentence, int tRight, int tWrong, int tIndex)
        {
            wSound = tSound;
            wMeaning = tMeaning;
            wSentence = tSentence;
            wRight = tRight;
            wWrong = tWrong;
            wIndex = tIndex;

            if (tRight + tWrong > 0)
                wScore = tRight * 100.0 / (tRight + tWrong);
            else
                wScore = 0;
        }
    }
}
