/*
 * Splits a precomposed Hangul syllable held in Ch into its initial, medial and final jamo using
 * arithmetic on the code point, and separately maps a fixed set of syllables to the next one in a
 * sequence. Each decomposition method recomputes the same three indices from Ch: the offset from
 * U+AC00, the remainder by 28 for the final, then division by 28 and by 21 for the medial and
 * initial. Ch must be set before these methods are called. IsHangul and GetLeeJaeChul8JaCode are
 * static and do not read Ch.
 */
using System;

namespace zalvaNex.Common.Biz
{
    // 유니코드의 한글은 : 가(U+AC00) ~ 힣(U+D7A3)
    // 만일  ' 읔 '  을  넣으면  반환 값  :   ㅇ  +  ㅡ  +  ㅋ  =  읔
    public class Hangul
    {

        //초성
        private char[] chosung = { 'ㄱ', 'ㄲ', 'ㄴ', 'ㄷ', 'ㄸ', 'ㄹ', 'ㅁ', 'ㅂ', 'ㅃ', 'ㅅ', 'ㅆ', 'ㅇ', 'ㅈ', 'ㅉ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };

        //중성
        private char[] jungsung = { 'ㅏ', 'ㅐ', 'ㅑ', 'ㅒ', 'ㅓ', 'ㅔ', 'ㅕ', 'ㅖ', 'ㅗ', 'ㅘ', 'ㅙ', 'ㅚ', 'ㅛ', 'ㅜ', 'ㅝ', 'ㅞ', 'ㅟ', 'ㅠ', 'ㅡ', 'ㅢ', 'ㅣ' };

        //종성(종성이 없을 경우가 있으므로 반드시 인덱스 0은 비워놓는다.) 
        private char[] jongsung = { ' ', 'ㄱ', 'ㄲ', 'ㄳ', 'ㄴ', 'ㄵ', 'ㄶ', 'ㄷ', 'ㄹ', 'ㄺ', 'ㄻ', 'ㄼ', 'ㄽ', 'ㄾ', 'ㄿ', 'ㅀ', 'ㅁ', 'ㅂ', 'ㅄ', 'ㅅ', 'ㅆ', 'ㅇ', 'ㅈ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };
        /// <summary>
        /// The default '\0' gives a negative offset, and a negative array index throws
        /// IndexOutOfRangeException, so assign a syllable first.
        /// </summary>
        private char ch;

        public char Ch
        {
            get { return ch; }
            set { ch = value; }
        }

        /// <summary>
        /// For 읔 (U+C754) the offset is 6996, and 6996 % 28 = 24 (ㅋ); 6972 / 28 = 249, 249 % 21 =
        /// 18 (ㅡ), and 249 / 21 = 11 (ㅇ). Here the variable named cho holds the final index and
        /// seong holds the initial index.
        /// </summary>
        public String GetChosung()
        {
            //자음을 찾을 문자에서 기본코드를 뺌 
            int uniValue = (int)Ch - 0xAC00;

            //종성 연산 
            int cho = uniValue % 28;

            //중성 연산 
            int jong = (uniValue - cho) / 28 % 21;

            //초성 연산 
            int seong = Convert.ToInt32((uniValue - cho) / 28 / 21);

            String strSungCho = chosung[seong].ToString();
            return strSungCho;
        }

        public String GetJungsung()
        {
            //자음을 찾을 문자에서 기본코드를 뺌 
            int uniValue = (int)Ch - 0xAC00;

            //종성 연산 
            int cho = uniValue % 28;

            //중성 연산 
            int jong = (uniValue - cho) / 28 % 21;

            //초성 연산 
            int seong = Convert.ToInt32((uniValue - cho) / 28 / 21);

            String strJungCho = jungsung[jong].ToString();
            return strJungCho;
        }

        public String GetJongsung()
        {
            //자음을 찾을 문자에서 기본코드를 뺌 
            int uniValue = (int)Ch - 0xAC00;

            //종성 연산 
            int cho = uniValue % 28;

            //중성 연산 
            int jong = (uniValue - cho) / 28 % 21;

            //초성 연산 
            int seong = Convert.ToInt32((uniValue - cho) / 28 / 21);

            // Index 0 of jongsung is a space, so a syllable with no final, such as 가 (offset 0),
            // returns " " rather than an empty string.
            String strJongCho = jongsung[cho].ToString();
            return strJongCho;
        }

        /// <summary>
        /// Fills all three outputs from one computation, overwriting whatever the caller passed in,
        /// with the same index meanings as the single getters.
        /// </summary>
        public void GetChoJungJong(ref string cho, ref string jung, ref string jong)
        {
            //자음을 찾을 문자에서 기본코드를 뺌 
            int uniValue = (int)Ch - 0xAC00;

            //종성 연산 
            int choh = uniValue % 28;

            //중성 연산 
            int jong1 = (uniValue - choh) / 28 % 21;

            //초성 연산 
            int seong = Convert.ToInt32((uniValue - choh) / 28 / 21);

            String strSungCho = chosung[seong].ToString();
            String strJungCho = jungsung[jong1].ToString();
            String strJongCho = jongsung[choh].ToString();

            cho = strSungCho;
            jung = strJungCho;
            jong = strJongCho;

        }

        /// <summary>
        /// The range U+AC00 to U+D7A3 covers exactly 19 × 21 × 28 = 11,172 syllables, and
        /// standalone jamo such as ㄱ fall outside it. Checking Ch with this first keeps the getters
        /// from indexing outside their arrays, as happens for 'A'.
        /// </summary>
        public static bool IsHangul(char c)
        {
            if (c >= 0xAC00 && c <= 0xD7A3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Compares the whole string: only the twelve syllables 가 through 파 match, and each maps to
        /// the next one in the listed order, so 아 gives 차. Anything else, including 자, 하, null or a
        /// longer string, returns an empty string.
        /// </summary>
        public static string GetLeeJaeChul8JaCode(string ja)
        {
            //나(가)
            //다(나)
            //라(다)
            //마(라)
            //바(마)
            //사(바)
            //아(사)
            //차(아)
            //카(차)
            //타(카)
            //파(타)
            //하(파)

            string ret = "";

            string strTemp = ja;

            switch (strTemp)
            {

                case "가":
                    ret = "나";
                    break;
                case "나":
                    ret = "다";
                    break;
                case "다":
                    ret = "라";
                    break;
                case "라":
                    ret = "마";
                    break;
                case "마":
                    ret = "바";
                    break;
                case "바":
                    ret = "사";
                    break;
                case "사":
                    ret = "아";
                    break;
                case "아":
                    ret = "차";
                    break;
                case "차":
                    ret = "카";
                    break;
                case "카":
                    ret = "타";
                    break;
                case "타":
                    ret = "파";
                    break;
                case "파":
                    ret = "하";
                    break;
            }

            return ret;
        }

    }
}
