namespace Splitter
{
	using System;
	using System.IO;

	/// <summary>
	/// This class will handle splitting of files and merging of files.
	/// </summary>
	internal class ClassSplit
	{
		public static int SPLIT_FILEBLOCKSIZE_DEF = 4096;

		// for merging
		private string[]  m_saSourceFiles;
		// for splitting
		private string m_sSourceFile;
		// both
		private string m_sDestFile;
		private string m_sSplitCustomNumbering;
		private string m_sCurSourceName;
		private string m_sCurDestName;
		private string m_sNextName;

		private BinaryReader m_tSourceHandle;
		private BinaryWriter m_tDestHandle;
		// for merging
		private int m_iCurrentSourceFile;
		// for splitting
		private int m_iCurrentDestFile;

		private int m_iFileCount;
		private int m_iFileCountStart;
		private int m_iFileBlockSize;

		private long m_lFileLength;
		private long m_lTotalLength;
		private long m_lCurrentPos;
		private long m_lDestPos;

		private bool m_bPromptForNext;
		private bool m_bPrompted;

		/// <summary>
		/// This class will handle splitting of files and merging of files.
		/// </summary>
		public ClassSplit()
		{
			m_saSourceFiles = new String[1];
			m_lFileLength = SPLIT_FILEBLOCKSIZE_DEF;
			m_iFileBlockSize = SPLIT_FILEBLOCKSIZE_DEF;
			m_iFileCountStart = 0;
			m_bPromptForNext = false;
			m_sSplitCustomNumbering = "";
			m_tSourceHandle = null;
			m_tDestHandle = null;
		}

		/// <summary>
		/// for merging - in order to write out
		/// </summary>
		/// <param name="saSourceFiles"></param>
		public void SetSourceFiles(string[] saSourceFiles)
		{
			m_saSourceFiles = saSourceFiles;
		}
		
		/// <summary>
		/// for splitting
		/// </summary>
		/// <param name="sSourceFile"></param>
		public void SetSourceFile(string sSourceFile)
		{
			m_sSourceFile = sSourceFile;
		}
		
		public void SetDestFile(string sDestFile)
		{
			m_sDestFile = sDestFile;
		}
		
		public void SetSplitCustomNumbering( string sCustomNumbering )
		{
			m_sSplitCustomNumbering = sCustomNumbering;
		}
		/// <summary>
		/// for splitting
		/// </summary>
		/// <param name="lFileLength"></param>
		public void SetFileLength(long lFileLength)
		{
			m_lFileLength = lFileLength;
		}
		
		/// <summary>
		/// at which number should start numbering the first file
		/// </summary>
		public void SetFileCountStart(int iStart)
		{
			m_iFileCountStart = iStart;
		}

		public void SetPromptForNext(bool bPrompt)
		{
			m_bPromptForNext = bPrompt;
		}
		
		public long GetTotalLength()
		{
			return m_lTotalLength;
		}
		
		public long GetCurrentPosition()
		{
			return m_lCurrentPos;
		}
		
		/// <summary>
		/// for progress and merging info
		/// </summary>
		/// <returns></returns>
		public int GetTotalFileCount()
		{
			return m_iFileCount;
		}
		
		public void SetCurrentDestFile(int iCurrentDestFile)
		{
			m_iCurrentDestFile = iCurrentDestFile;
		}
		
		public string GetCurDestName()
		{
			return m_sCurDestName;
		}
		
		public string GetCurSourceName()
		{
			return m_sCurSourceName;
		}
		
		public string GetNextName()
		{
			return m_sNextName;
		}
		
		public int GetFileBlockSize()
		{
			return m_iFileBlockSize;
		}
		
		public void SetFileBlockSize(int iFileBlockSize)
		{
			if(iFileBlockSize <= 0)
			{
				// Zero or negative sizes fall back to the default, because a zero-length read
				// would look like end of file.
				m_iFileBlockSize = SPLIT_FILEBLOCKSIZE_DEF;
			}
			else
			{
				m_iFileBlockSize = iFileBlockSize;
			}
		}

		// ------------------------------------------------------------
		// merge functions
		// ------------------------------------------------------------
		public bool MergeFirst(ref bool rbCompleted)
		{
			long lFileLength = 0;

			if(m_saSourceFiles.Length < 1)
			{
				rbCompleted = false;
				return false;
			}

			// loop the given files, get their lenght and total the sum
			// if any file doesnt exist, abort
			m_lTotalLength = 0;
			for(int i=0;i<m_saSourceFiles.Length;i++)
			{
				if(!System.IO.File.Exists(m_saSourceFiles[i]))
				{
					rbCompleted = false;
					return false;
				}
				// get the file length
				try
				{
					System.IO.FileInfo tFileInfo = new System.IO.FileInfo(m_saSourceFiles[i]);
					lFileLength = tFileInfo.Length;
				}
				catch
				{
					// Unlike the other failures, this path and the empty-file check below leave
					// rbCompleted unchanged.
					return false;
				}
				// Empty parts are refused, so a zero-length read always means the end of a file
				// and never an empty input.
				if(lFileLength <= 0)
				{
					return false;
				}
				// add to total
				m_lTotalLength += lFileLength;
			}
			// open / create the new file
			try
			{
				// FileMode.Create truncates an existing destination.
				m_tDestHandle = new BinaryWriter(File.Open(m_sDestFile, FileMode.Create));
			}
			catch
			{
				rbCompleted = false;
				return false;
			}
			// start according to the list of files
			m_iCurrentSourceFile = 0;
			m_lCurrentPos = 0;
			m_lDestPos = 0;
			m_tSourceHandle = null;
			m_bPrompted = false;
			
			rbCompleted = false;
			return true;
		}

		public bool MergeNext(ref bool rbCompleted, ref bool rbNextPrompt)
		{
			int iReadCount;
			byte[] vBuffer = null;

			rbNextPrompt = false;

			// no file created?
			if(m_tDestHandle == null)
			{
				rbCompleted = false;
				return false;
			}
			// first time here? (or after completing one file)
			if(m_tSourceHandle == null)
			{
				// current file name is easy
				m_sCurSourceName = m_saSourceFiles[m_iCurrentSourceFile];
				// check if we need to prompt for this one
				if(m_bPromptForNext
				&& !m_bPrompted)
				{
					// inform client that we would like a confirmation for the next file
					m_sNextName = m_sCurSourceName;
					// The prompt step returns true without doing any I/O. On the next call
					// m_bPrompted skips the prompt and opens the file.
					m_bPrompted = true;
					rbNextPrompt = true;
					rbCompleted = false;
					// signal processing nonsense
					return true;
				}
				// if open for reading doesn't succeed, clean up and bail out
				try
				{
					m_tSourceHandle = new BinaryReader(File.Open(
						m_saSourceFiles[m_iCurrentSourceFile], 
						FileMode.Open));
				}
				catch
				{
					rbCompleted = false;
					m_tDestHandle.Close();
					m_tDestHandle = null;
					// A failed open deletes the partial merge output, so no truncated result is
					// left behind.
					File.Delete(m_sDestFile);
					return false;
				}
				m_bPrompted = false;
			}
			// read next block
			// first check if we just prompted
			if(!m_bPrompted || !m_bPromptForNext)
			{
				try
				{
					vBuffer = m_tSourceHandle.ReadBytes(m_iFileBlockSize);
					iReadCount = 0;
					if(vBuffer != null
					&& vBuffer.Length != 0)
					{
						m_tDestHandle.Write(vBuffer);
						iReadCount = vBuffer.Length;
					}
				}
				catch
				{
					rbCompleted = false;
					return false;
				}
				m_lCurrentPos += iReadCount;
				m_lDestPos += iReadCount;
			}
			else
			{
				iReadCount = 0;
			}
			// if nothing read, assume file is done, and prepare for next
			// if last read is smaller than block, assume file is done too
			if(iReadCount < m_iFileBlockSize
			|| (m_bPrompted && m_bPromptForNext))
			{
				// Only close and advance when a block was really read; after a prompt the old
				// source is already closed and the index already points at the confirmed file.
				if(!m_bPrompted || !m_bPromptForNext)
				{
					// close this file, open next
					m_tSourceHandle.Close();
					m_tSourceHandle = null;
					m_iCurrentSourceFile++;
				}
				if(m_iCurrentSourceFile < m_saSourceFiles.Length)
				{
					// current file name is easy
					m_sCurSourceName = m_saSourceFiles[m_iCurrentSourceFile];
					// check if we need to prompt for this one
					if(m_bPromptForNext
					&& !m_bPrompted)
					{
						// inform client that we would like a confirmation for the next file
						m_sNextName = m_sCurSourceName;
						m_bPrompted = true;
						rbNextPrompt = true;
						rbCompleted = false;
						// signal processing nonsense
						return true;
					}
					try
					{
						m_tSourceHandle = new BinaryReader(File.Open(
							m_saSourceFiles[m_iCurrentSourceFile],
							FileMode.Open));
					}
					catch
					{
						// if open for reading doesn't succeed, clean up and bail out
						m_tDestHandle.Close();
						m_tDestHandle = null;
						File.Delete(m_sDestFile);
						rbCompleted = false;
						return false;
					}
					m_bPrompted = false;
				}
				else
				{
					// no more to merge
					m_tDestHandle.Close();
					m_tDestHandle = null;
					rbCompleted = true;
					// Completion is reported as false together with rbCompleted true; callers must
					// check rbCompleted to tell it apart from a failure.
					return false;
				}
			}
			return true;
		}
		// ------------------------------------------------------------
		// split methods
		// ------------------------------------------------------------
		public bool SplitFirst(ref bool rbCompleted, bool bEmulation)
		{
			// can I open the source file?
			if(!System.IO.File.Exists(m_sSourceFile)
				|| m_lFileLength <= 0)
			{
				rbCompleted = false;
				return false;
			}

			m_lTotalLength = 0;
			// get the file length
			System.IO.FileInfo tFileInfo = new System.IO.FileInfo(m_sSourceFile);
			m_lTotalLength = tFileInfo.Length;
			if(m_lTotalLength <= 0)
			{
				return false;
			}
			
			// we need that to show the number: only full parts and the rest, never an empty one
			m_iFileCount = (int)((m_lTotalLength + m_lFileLength - 1) / m_lFileLength);
			// before actually doing anything
			if(bEmulation)
			{
				// Emulation stops here with false and opens nothing, so a caller can read
				// GetTotalFileCount before the real run.
				return false;
			}
			try
			{
				m_tSourceHandle = new BinaryReader(File.Open(m_sSourceFile, FileMode.Open));
			}
			catch
			{
				rbCompleted = false;
				return false;
			}
			// if we're here we're ok to go
			// so we start at the first file, numbered from the start value
			m_iCurrentDestFile = m_iFileCountStart;
			// reset positions
			m_lCurrentPos = 0;
			m_tDestHandle = null;
			m_lDestPos = 0;
			
			rbCompleted = false;
			m_bPrompted = false;
			return true;
		}

		public bool SplitNext(ref bool rbCompleted, ref bool rbNextPrompt)
		{
			int iWriteCount = 0;
			int iReadWriteCount;
			byte [] vBuffer = null;

			rbNextPrompt = false;

			// first check if this is gonna be the first time here
			// this might have been set by SplitFirst or by the user cancelling previously
			if(m_tSourceHandle == null)
			{
				rbCompleted = false;
				return false;
			}
			if(m_tDestHandle == null)
			{
				// current file name is easy
				m_sCurDestName = GetDestName();
				// check if we need to prompt for this one
				if(m_bPromptForNext
				&& !m_bPrompted)
				{
					// inform client that we would like a confirmation for the next file
					m_sNextName = m_sCurDestName;
					m_bPrompted = true;
					rbNextPrompt = true;
					rbCompleted = false;
					// signal processing nonsense
					return true;
				}
				// next file name needs to be calculated
				try
				{
					m_tDestHandle = new BinaryWriter(File.Open(GetDestName(), FileMode.Create));
				}
				catch
				{
					rbCompleted = false;
					return false;
				}
				m_bPrompted = false;
			}
			// read next block
			// first check if we just prompted
			if(!m_bPrompted || !m_bPromptForNext)
			{
				// calc the size of the block to write
				iWriteCount = m_iFileBlockSize;
				// if filesize is smaller, use full filesize
				if(m_lFileLength < m_iFileBlockSize)
				{
					iWriteCount = (int)m_lFileLength;
				}
				// if existing length plus block size would exceed filesize, trim it
				if((m_lDestPos + iWriteCount) > m_lFileLength)
				{
					// The cast is valid because the gap is at most one block, which fits in an
					// int.
					iWriteCount = (int) (m_lFileLength - m_lDestPos);
				}
				// then just do it
				try
				{
					vBuffer = m_tSourceHandle.ReadBytes(iWriteCount);
					iReadWriteCount = 0;
					if(vBuffer != null
						&& vBuffer.Length != 0)
					{
						m_tDestHandle.Write(vBuffer);
						iReadWriteCount = vBuffer.Length;
					}
				}
				catch
				{
					rbCompleted = false;
					return false;
				}
				m_lCurrentPos += iReadWriteCount;
				m_lDestPos += iReadWriteCount;
			}
			else
			{
				iReadWriteCount = 0;
			}
			// check if a new file should be created
			if(m_lDestPos >= m_lFileLength 
			|| (m_bPrompted && m_bPromptForNext))
			{
				if(!m_bPrompted || !m_bPromptForNext)
				{
					// close this file, open next
					m_tDestHandle.Close();
					m_tDestHandle = null;
					m_iCurrentDestFile++;
					m_lDestPos = 0;
				}
				// the source is used up exactly at a part's end: open no empty part
				if(m_lCurrentPos >= m_lTotalLength)
				{
					m_tSourceHandle.Close();
					m_tSourceHandle = null;
					rbCompleted = true;
					return false;
				}
				// current file name is easy
				m_sCurDestName = GetDestName();
				// check if we need to prompt for this one
				if(m_bPromptForNext
					&& !m_bPrompted)
				{
					// inform client that we would like a confirmation for the next file
					m_sNextName = m_sCurDestName;
					m_bPrompted = true;
					rbNextPrompt = true;
					rbCompleted = false;
					// signal processing nonsense
					return true;
				}
				// next file name needs to be calculated
				try
				{
					// The piece is named from m_iCurrentDestFile, which was just advanced, so the
					// file name matches the m_sCurDestName that was shown in the prompt.
					m_tDestHandle = new BinaryWriter(File.Open(GetDestName(), FileMode.Create));
				}
				catch
				{
					rbCompleted = false;
					return false;
				}
				m_bPrompted = false;
			}
			// if we wrote out less bytes than intended, assume EOF on Source
			if(iReadWriteCount < iWriteCount)
			{
				// close all files
				m_tSourceHandle.Close();
				m_tSourceHandle = null;
				// Only reached after a new piece was opened or the current one was kept, so the
				// destination handle is not null here.
				m_tDestHandle.Close();
				m_tDestHandle = null;

				rbCompleted = true;
				return false;
			}
			rbCompleted = false;
			return true;
		}

		public string GetDestName()
		{
			string sFileCount = "";
			bool bDefault = false;

			if(m_sSplitCustomNumbering != "")
			{
				try
				{
					// Custom numbering is a .NET numeric format string; an invalid format falls
					// back to the width-based default below.
					sFileCount = m_iCurrentDestFile.ToString(m_sSplitCustomNumbering);
				}
				catch
				{
					bDefault = true;
				}
			}
			if(bDefault
			|| m_sSplitCustomNumbering == "")
			{
				// The digit width comes from the total piece count, so names sort in order.
				// Example: 150 pieces give ".000" to ".149". This needs m_iFileCount, so
				// SplitFirst must run first.
				if(m_iFileCount < 10)
				{
					// from 0 - 9 (9 files)
					sFileCount = m_iCurrentDestFile.ToString("D");
				}
				else if(m_iFileCount < 100
					&& m_iFileCount > 9)
				{
					// from 10 - 99 (90 files)
					sFileCount = m_iCurrentDestFile.ToString("D2");
				}
				else if(m_iFileCount < 1000
					&& m_iFileCount > 99)
				{
					// from 100 - 999 (900 files)
					sFileCount = m_iCurrentDestFile.ToString("D3");
				}
				else if(m_iFileCount < 10000
					&& m_iFileCount > 999)
				{
					// from 1000 - 9999 (9000 files)
					sFileCount = m_iCurrentDestFile.ToString("D4");
				}
				else
				{
					// from 10000 - 99999999 (90000000 files)
					sFileCount = m_iCurrentDestFile.ToString("D8");
				}
			}
			// The counter starts at m_iCurrentDestFile, which SplitFirst sets to m_iFileCountStart.
			return m_sDestFile + "." + sFileCount;
		}
		// ------------------------------------------------------------
		// wrap it up
		// ------------------------------------------------------------
		public void StopProcessing()
		{
			// Safe to call at any time, including twice. Partial outputs stay on disk.
			try
			{
				if(m_tSourceHandle != null)
				{
					m_tSourceHandle.Close();
				}
				if(m_tDestHandle != null)
				{
					m_tDestHandle.Close();
				}
				m_tSourceHandle = null;
				m_tDestHandle = null;
			}
			catch
			{
			}
		}
	}
}
