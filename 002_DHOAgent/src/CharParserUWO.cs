/*
 * Recognizes characters from runs of screen pixels with a tree. Each node branches on one pixel
 * value, and a node that ends a stored run holds that run's character.
 */
using System;
using System.Collections;

namespace DHOAgent {
    
    public class CharParserUWO {
        
        private String name;
        
        /// <summary>
        /// Zero means this node ends no stored run.
        /// </summary>
        private char c;
        
        private Hashtable map = new Hashtable();

        public CharParserUWO(String name) {
            this.name = name;
        }
    
        /// <summary>
        /// Walks or creates one child per pixel from index n on. The node reached after the last
        /// pixel gets c, replacing any character stored earlier for the same run.
        /// </summary>
        public void Put(char c, int[] pixels, int n) {
            if (n == pixels.Length) {
                this.c = c;
                return;
            }
            int px = pixels[n];
            CharParserUWO child = (CharParserUWO)map[pixels[n]];
            if (child == null) {
                child = new CharParserUWO(name + "/" + px);
                map[pixels[n]] = child;
            }
            child.Put(c, pixels, n + 1);
        }

        public char Get(int[] pixels, ref int width) {
            return Get(pixels, 0, ref width);
        }

        /// <summary>
        /// Returns at the first node holding a character, so a shorter stored run wins over a
        /// longer one. For example, after storing 'A' for {3,5}, reading {3,5,9} gives 'A' with
        /// width 2. Returns 0 and leaves width unchanged when no stored run matches.
        /// </summary>
        public char Get(int[] pixels, int n, ref int width) {
            if (c != 0) {
                width = n;
                return c;
            }
            if (n == pixels.Length) return (char)0;
            CharParserUWO child = (CharParserUWO)map[pixels[n]];
            if (child == null) return (char)0;
            return child.Get(pixels, n + 1, ref width);
        }

    }

}
