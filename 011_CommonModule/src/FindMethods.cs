/*
 * Finds and highlights text in an MSHTML document. FindInPage searches step by step, keeping the
 * current text range and the last phrase between calls, so repeating the same phrase moves on to
 * the next or previous match. FindAndHightAllInPage colours every match and stores a copy of each
 * matching range; UnHighlightAll paints those ranges white and forgets them. Colours are packed
 * into an int with red in the low byte, and 0 means no colour is applied.
 */
using System.Collections.Generic;
using System.Drawing;
using mshtml;
using System;

namespace CommonModule
{
  public class FindMethods
  {
    /// <summary>
    /// The range of the last FindInPage match; the next search with the same phrase continues from
    /// it, and null means start over on the whole body.
    /// </summary>
    private IHTMLTxtRange _htmlTxtRange = null;
    private string _lastSearchPhrase = string.Empty;

    /// <summary>
    /// Ranges coloured by FindAndHightAllInPage, kept so UnHighlightAll can repaint them.
    /// </summary>
    private List<IHTMLTxtRange> _highlightedRanges = new List<IHTMLTxtRange>();

    //*******************************************************
    //*
    //*	Find on HTML in WebBrowser
    //*
    //*	Parameters:
    //*		sFind = text to find
    //*		bDownWard = Down or up search direction
    //*		bMatchWholeWord = Search for whole word
    //*		bMatchCase = Case sensitive
    //*
    //*	Return True or False
    //*
    //*******************************************************
    public bool FindInPage(IHTMLDocument2 pDoc2, string sFind, bool DownWard, bool MatchWholeWord, bool MatchCase, bool ScrollIntoView, bool Highlight)
    {
      // http://msdn.microsoft.com/en-us/library/aa751915.aspx

      bool bResult = false;
      if (pDoc2 == null)
      {
        return bResult;
      }
      // An empty phrase resets the search state and clears the document selection.
      if (sFind.Length == 0)
      {
        _lastSearchPhrase = "";
        _htmlTxtRange = null;
        pDoc2.selection.empty();
        return bResult;
      }

      // findText treats a positive count as a forward search and a negative count as a backward
      // one; the large magnitude lets the search span the rest of the document.
      int iFindText = DownWard == true ? 1000000 : -1000000;

      // findText flags: 2 matches whole words, 4 matches case, and 6 does both.
      int iFindOption = 0;
      if ((MatchWholeWord == true) && (MatchCase != false))
      {
        iFindOption = 2 + 4;
      }
      else if (MatchWholeWord == true)
      {
        iFindOption = 2;
      }
      else if (MatchCase == true)
      {
        iFindOption = 4;
      }

      if (_htmlTxtRange != null)
      {
        // When the phrase is repeated, the range collapses to its end for a downward search or to
        // its start for an upward one, so the previous match is not found again.
        if (sFind == _lastSearchPhrase)
        {
          if (DownWard == true)
          {
            _htmlTxtRange.collapse(false);
          }
          else
          {
            _htmlTxtRange.collapse(true);
          }
        }
        else
        {
          // A new phrase drops the old range, so the search covers the whole body again.
          _htmlTxtRange = null;
        }
      }

      _lastSearchPhrase = sFind;

      IHTMLElement Body = pDoc2.body;
      IHTMLBodyElement pBody = Body as IHTMLBodyElement;
      if (pBody == null)
      {
        return bResult;
      }

      if (_htmlTxtRange == null)
      {
        _htmlTxtRange = pBody.createTextRange();
      }

      if (_htmlTxtRange == null)
      {
        return bResult;
      }

      bResult = _htmlTxtRange.findText(sFind, iFindText, iFindOption);
      if (bResult)
      {
        _htmlTxtRange.select();
        if (ScrollIntoView == true)
        {
          _htmlTxtRange.scrollIntoView(true);
        }
      }
      else
      {
        // After a failed search the range is cleared, so the next call starts again from the whole
        // body and wraps round.
        _htmlTxtRange = null;
      }

      return bResult;
    }

    /// <summary>
    /// Remove highlight from text
    /// </summary>
    public void UnHighlightAll()
    {
      // Matches are painted white, not given back their former colour.
      if (_highlightedRanges.Count > 0)
      {
        int backColor = MakeRGB(Color.White);

        for (int i = 0; i < _highlightedRanges.Count; i++)
        {
          IHTMLTxtRange range = _highlightedRanges[i];
          
          // White packs to 16777215, so this check passes unless MakeRGB failed and returned 0.
          if (backColor != 0)
          {
            range.execCommand("BackColor", false, backColor);
          }

        }

        _highlightedRanges.Clear();
      }

    }

    /// <summary>
    /// Make a RGB count from a Color
    /// </summary>
    /// <param name="cColor"></param>
    /// <returns></returns>
    private int MakeRGB(Color cColor)
    {
      try
      {
        int red = cColor.R;
        int green = cColor.G;
        int blue = cColor.B;

        // Color.Green (0, 128, 0) gives 128 << 8 = 32768, and white gives 16777215.
        return red | (green << 8) | (blue << 16);
      }
      catch (Exception)
      {
        return 0;
      }
    }

    
    /// <summary>
    /// Find text and set up highlight
    /// </summary>
    /// <param name="sFind"></param>
    /// <param name="MatchWholeWord"></param>
    /// <param name="MatchCase"></param>
    /// <param name="backColor"></param>
    /// <param name="foreColor"></param>
    /// <returns></returns>
    public int FindAndHightAllInPage(IHTMLDocument2 pDoc2, string sFind, bool MatchWholeWord, bool MatchCase, Color cbackColor, Color cForeColor)
    {
      // 0 means no colour, so both Color.Empty and black, which also packs to 0, apply no
      // colour.
      int backColor = 0, foreColor = 0;

      if (cbackColor != Color.Empty)
      {
        backColor = MakeRGB(cbackColor);
      }

      if (cForeColor != Color.Empty)
      {
        foreColor = MakeRGB(cForeColor);
      }

      // The int overload applies the colours and returns the number of matches.
      return FindAndHightAllInPage(pDoc2, sFind, MatchWholeWord, MatchCase, backColor, foreColor);
    }

    /// <summary>
    /// Find text and set up highlight
    /// </summary>
    /// <param name="sFind"></param>
    /// <param name="MatchWholeWord"></param>
    /// <param name="MatchCase"></param>
    /// <param name="backColor"></param>
    /// <param name="foreColor"></param>
    /// <returns></returns>
    private int FindAndHightAllInPage(IHTMLDocument2 pDoc2, string sFind, bool MatchWholeWord, bool MatchCase, int cbackColor, int cForeColor)
    {
      int iFindCount = 0;

      if (sFind.Length == 0 || pDoc2 == null)
      {
        return iFindCount;
      }

      int iFindText = 0;

      int iFindOption = 0;
      if ((MatchWholeWord == true) && (MatchCase != false))
      {
        iFindOption = 2 + 4;
      }
      else if (MatchWholeWord == true)
      {
        iFindOption = 2;
      }
      else if (MatchCase == true)
      {
        iFindOption = 4;
      }

      IHTMLElement Body = pDoc2.body;
      IHTMLBodyElement pBody = Body as IHTMLBodyElement;
      if (pBody == null)
      {
        return iFindCount;
      }

      // A fresh range over the whole body text; each match shrinks it to the matched text.
      IHTMLTxtRange tmpTxtRange = (IHTMLTxtRange)pBody.createTextRange();
      if (tmpTxtRange == null)
      {
        return iFindCount;
      }

      bool firstsearch = false;
      while (tmpTxtRange.findText(sFind, iFindText, iFindOption))
      {
        if (cbackColor != 0)
        {
          tmpTxtRange.execCommand("BackColor", false, cbackColor);
        }

        if (cForeColor != 0)
        {
          tmpTxtRange.execCommand("ForeColor", false, cForeColor);
        }

        // Only the first match is scrolled into view.
        if (firstsearch == false)
        {
          tmpTxtRange.scrollIntoView(true);
          firstsearch = true;
        }

        // A duplicate is stored because the range itself is moved on below.
        _highlightedRanges.Add(tmpTxtRange.duplicate());

        // The start moves one character past the match start and the end moves to the end of the
        // text, so the next findText searches the rest of the document; "aa" in "aaa" counts 2.
        tmpTxtRange.moveStart("Character", 1);
        tmpTxtRange.moveEnd("Textedit", 1);

        iFindCount++;
      }

      return iFindCount;
    }


    /// <summary>
    /// Select and highlight text
    /// </summary>
    /// <param name="pDoc2"></param>
    public void HighlightSelection(IHTMLDocument2 pDoc2)
    {
      // The current selection is coloured green but not added to _highlightedRanges, so
      // UnHighlightAll leaves it green.
      IHTMLTxtRange range = (IHTMLTxtRange)pDoc2.selection.createRange();

      int backColor = MakeRGB(Color.Green);
      range.execCommand("BackColor", false, backColor);
    }

    /// <summary>
    /// Clear the highlighted ranges
    /// </summary>
    public void ClearHighlightedRangesList()
    {
      // Forgets the stored ranges and the search position without removing their colours.
      _htmlTxtRange = null;
      _highlightedRanges.Clear();
    }


  }
}
