/*
 * Stores and reloads two per-user lists of service blocks as text files: a full list keyed by
 * position id, saved with a timestamp, and a favorites list keyed by panel id. Writers turn each
 * block into its JsonCache dictionary under "Data". Readers rebuild the list from that key and
 * sort it by SerialNum. Each fetch returns its list at once and also hands the same result to an
 * optional completion through LHThread2UIHandler.HandleAction.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;
namespace AlnoRio
{
    public class LHBlockCache
    {
        /// <summary>
        /// The user id is read on each access, so the paths follow the currently logged-in user.
        /// </summary>
        private static string ServiceBlockFileName => "/LHServiceBlock/" + LHUser.instance.UserId + @"/AllBlocks";
        private static string FavoriteBlockPath => "/LHServiceBlock/" + LHUser.instance.UserId + @"/FavoriteBlocks";

        public LHBlockCache()
        {
        }

        public static List<LHServiceBlock> FetchBlocksCache( string positionId , Action<long , List<LHServiceBlock>> completion = null )
        {
            // Must match the name SetBlockCache builds, or cached blocks are never found.
            var fullFileName = ServiceBlockFileName + positionId;
            if( LHStoreWithText.IsFileExist( fullFileName ) == true )
            {
                var cache = LHStoreWithText.LoadText<Dictionary<string , object>>( fullFileName );
                // The timestamp is read before the null check on cache, so it comes from
                // LHValidation even when the load yields nothing.
                var timeStamp = LHValidation.ToLongInt( cache , @"TimeStamp" );
                var blocks = new List<LHServiceBlock>();
                if( cache != null && cache.ContainsKey( @"Data" ) == true )
                {
                    blocks = LHValidation.ToList<LHServiceBlock>( cache , @"Data" );
                }

                // Sorting uses LHServiceBlock.CompareTo, so a saved order of 3,1,2 comes back as
                // 1,2,3.
                blocks.Sort();

                LHThread2UIHandler.HandleAction(()=>{
                    completion?.Invoke( timeStamp , blocks );
                });
                return blocks;
            }
            else
            {
                LHThread2UIHandler.HandleAction(()=>{
                    // A missing file reports timestamp 0 and an empty list, not null.
                    completion?.Invoke( 0 , new List<LHServiceBlock>() );
                });
                return new List<LHServiceBlock>();
            }

        }

        public static void SetBlockCache(string positionId, List<LHServiceBlock> blocks , long timeStamp = 0 )
        {
            var _timeStamp = timeStamp;
            // Zero means "now": a clock of 12345678 ms is stored as 12345, so the stamp is in
            // seconds.
            if( _timeStamp == 0 ) {
                _timeStamp = LHTimeUtils.CurrentTimeMills() / 1000;
            }

            var fullFileName = ServiceBlockFileName + positionId;
            var cache = new Dictionary<string , object>();
            cache.Add( @"TimeStamp" , _timeStamp);
            // An empty list still writes a file holding only TimeStamp, and that file reads back
            // as an empty list.
            if(blocks != null && blocks.Count > 0)
            {
                var cacheDatas = new List<Dictionary<string,object>>();
                foreach (var block in blocks)
                {
                    cacheDatas.Add(block.JsonCache());
                }
                cache.Add( @"Data" , cacheDatas );
            }
            // A null list writes nothing and leaves any earlier file in place.
            if(blocks != null)
            {
                LHStoreWithText.SaveText(fullFileName , cache );
            }
        }

        public static List<LHServiceBlock> FetchFavoriteBlocksCache( string panelId , Action<List<LHServiceBlock>> completion = null )
        {
            var fullFileName = FavoriteBlockPath + panelId;
            if( LHStoreWithText.IsFileExist( fullFileName ) == true )
            {
                var cache = LHStoreWithText.LoadText<Dictionary<string , object>>( fullFileName );
                var blocks = new List<LHServiceBlock>();
                if( cache != null && cache.ContainsKey( @"Data" ) == true )
                {
                    blocks = LHValidation.ToList<LHServiceBlock>( cache , @"Data" );
                }

                blocks.Sort();
                LHThread2UIHandler.HandleAction(()=>{
                    completion?.Invoke( blocks );
                });
                return blocks;
            }
            else
            {
                LHThread2UIHandler.HandleAction(()=>{
                    completion?.Invoke( null );
                });
                // Unlike FetchBlocksCache, a missing favorites file gives null to both the caller
                // and the completion, so callers must tell "never saved" apart from "saved empty".
                return null;
            }
        }

        public static void SetFavoriteBlockCache(string panelId, List<LHServiceBlock> blocks)
        {
            var fullFileName = FavoriteBlockPath + panelId;
            var cache = new Dictionary<string , object>();
            if(blocks != null && blocks.Count > 0)
            {
                var cacheDatas = new List<Dictionary<string,object>>();
                foreach (var block in blocks)
                {
                    cacheDatas.Add(block.JsonCache());
                }
                cache.Add( @"Data" , cacheDatas );
            }
            // An empty list saves an empty dictionary, which reads back as an empty, non-null
            // list.
            if(blocks != null)
            {
                LHStoreWithText.SaveText(fullFileName , cache );
            }
        }
    }
}
