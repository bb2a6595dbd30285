/*
 * Holds two floats, BlockSize and PercentProgress, set together by the constructor and changeable
 * through plain properties; the Serializable mark lets runtime serializers that honour it save and
 * restore instances.
 */
namespace Super.ChunkedDownload
{
    [System.Serializable()]
    public class Block {
      private float _blockSize = 0.0f;
      private float _percentProgress = 0.0f;
    
      public Block(float BlockSize, float PercentProgress) {
        this.BlockSize = BlockSize;
        this.PercentProgress = PercentProgress;
      }

      public float BlockSize {
        get {
          return _blockSize;
        }
        set {
          _blockSize = value;
        }
      }
      
      public float PercentProgress {
        get {
          return _percentProgress;
        }
        set {
          _percentProgress = value;
        }
      }
    }


}
