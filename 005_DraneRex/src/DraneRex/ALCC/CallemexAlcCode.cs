/*
 * Serializable, immutable pairing of an article with its alc code. Both values are fixed by the
 * constructor.
 */
using System;

namespace DraneRex.ALCC
{
    [Serializable]
    public class CallemexAlcCode
    {
        private string _article;
        private string _alcCode;

        public CallemexAlcCode(string article, string alcCode)
        {
            _article = article;
            _alcCode = alcCode;
        }

        public string Article
        {
            get => _article;
        }

        public string AlcCode
        {
            get => _alcCode;
        }
    }
}
