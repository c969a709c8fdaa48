/*
 * Data for a collapsible section with a title, content and position index; Expanded and
 * ContentHasHyperLinks stay settable after construction.
 */
using System;
namespace PensioenChecker.Core.Resources
{
    public class ExpandCollapseResource : IResource
    {
        public string Title { get; }
        /// <summary>
        /// Internal, so only code in this assembly can read the content, while the title is public.
        /// </summary>
        internal string Content { get; }
        public bool Expanded { get; set; }
        public bool ContentHasHyperLinks { get; set; }
        public int Index { get; set; }

        public ExpandCollapseResource(int index, 
            string title, 
            string content, 
            bool expanded = false, 
            bool contentHasHyperLinks = false)
        {
            Title = title;
            Content = content;
            Index = index;
            Expanded = expanded;
            ContentHasHyperLinks = contentHasHyperLinks;
        }

    }
}
