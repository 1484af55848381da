/*
 * Reserves fixed-size blocks of memory as value types nested inside tagVARIANT. Nothing here runs:
 * there are no methods. Each type holds one private long at its first byte, and its StructLayout
 * Size pads it to 16 or 24 bytes. The types nest Block, Section, Segment and Cell, but a nested
 * declaration is a type, not a field. An outer struct's size therefore never includes its inner
 * types, and each level is sized on its own. NativeCppClass and UnsafeValueType come from
 * System.Runtime.CompilerServices; StructLayout and FieldOffset come from
 * System.Runtime.InteropServices.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial struct tagVARIANT {
  internal partial struct Variant01Block {
    internal partial struct Variant01Section {
      internal partial struct Variant01Segment {
        /// <summary>
        /// Variant01Cell takes 16 bytes: the long fills bytes 0 to 7 and Size pads bytes 8 to 15.
        /// Marshal.SizeOf and the stride of an array of cells are both 16, not 8.
        /// </summary>
        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant01Cell {
          #region Fields
          /// <summary>
          /// This is the cell's only field and it is private, with no members beside it. It changes
          /// only when the whole struct is assigned or its memory is written through a pointer. A
          /// default(Variant01Cell) leaves it zero.
          /// </summary>
          private long Variant01CellWord;
          #endregion
        }
      }
    }
  }

  /// <summary>
  /// Explicit layout with Size 24 gives an 8-byte word followed by 16 bytes of padding. The nested
  /// Section, Segment and Cell types take up none of those 24 bytes. UnsafeValueType flags the type
  /// as holding an unmanaged buffer that could be overrun.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant02Block {
    #region Fields
    /// <summary>
    /// Explicit layout requires a FieldOffset on every field. Offset 0 puts the word at the first
    /// byte, and any other field placed at an overlapping offset would share these bytes with it.
    /// </summary>
    [FieldOffset( 0 )] private long Variant02BlockWord;

    /// <summary>
    /// This is the sequential counterpart of the block, also 24 bytes. The word lands at offset 0
    /// because it is the first field, and padding fills the remaining 16 bytes.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    [NativeCppClass]
    internal struct Variant02Section {
      #region Fields
      /// <summary>
      /// Size alone would keep this struct at 24 bytes even without the field. The long is what
      /// gives those bytes a readable, 8-byte-aligned value.
      /// </summary>
      private long Variant02SectionWord;

      /// <summary>
      /// Segment narrows the footprint to 16 bytes, 8 of data and 8 of padding, and uses explicit
      /// rather than sequential layout.
      /// </summary>
      [NativeCppClass]
      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      internal struct Variant02Segment {
        #region Fields
        /// <summary>
        /// Offset 0 counts from the start of the Segment itself. Where a Segment value is stored
        /// inside other memory, this word sits wherever that Segment begins.
        /// </summary>
        [FieldOffset( 0 )] private long Variant02SegmentWord;

        /// <summary>
        /// This innermost type has the same 16-byte shape as its Segment but uses sequential
        /// layout. Both give one memory image: a long in bytes 0 to 7 and padding in bytes 8 to 15.
        /// </summary>
        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant02Cell {
          #region Fields
          /// <summary>
          /// A long aligns on 8 bytes, and 16 is a multiple of 8. Consecutive cells in an array
          /// therefore need no extra gap between them.
          /// </summary>
          private long Variant02CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// This has the same 24-byte explicit shape as Variant02Block, but the two are distinct types.
  /// Moving a value from one to the other needs memory to be reinterpreted, even though their bytes
  /// line up exactly.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant03Block {
    #region Fields
    /// <summary>
    /// With one 8-byte field in 24 bytes, two thirds of every value is padding that no member
    /// reads.
    /// </summary>
    [FieldOffset( 0 )] private long Variant03BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant03Section {
      #region Fields
      private long Variant03SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant03Segment {
        #region Fields
        /// <summary>
        /// The explicit offset and sequential placement agree here: with a single field, both put
        /// the word at byte 0.
        /// </summary>
        [FieldOffset( 0 )] private long Variant03SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant03Cell {
          #region Fields
          private long Variant03CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// An array of 100 of these spans 2400 bytes of element data. Each element takes the full 24
  /// bytes, though only 8 of them carry the word.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant04Block {
    #region Fields
    /// <summary>
    /// The word is private and no accessor exists, so a value can only be created by default
    /// initialization or by copying another whole value.
    /// </summary>
    [FieldOffset( 0 )] private long Variant04BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant04Section {
      #region Fields
      private long Variant04SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant04Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant04SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant04Cell {
          #region Fields
          private long Variant04CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// NativeCppClass marks the type as unmanaged in metadata and changes no layout. Size and
  /// placement come entirely from StructLayout.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant05Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant05BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant05Section {
      #region Fields
      private long Variant05SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant05Segment {
        #region Fields
        /// <summary>
        /// Example: a pointer to a Variant05Segment at address A reads this word from A through
        /// A+7. A+8 through A+15 belong to the same value as padding.
        /// </summary>
        [FieldOffset( 0 )] private long Variant05SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant05Cell {
          #region Fields
          private long Variant05CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// A value type with no constructor gets its word as zero when freshly declared or defaulted, and
  /// nothing here sets it otherwise.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant06Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant06BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant06Section {
      #region Fields
      private long Variant06SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant06Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant06SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant06Cell {
          #region Fields
          private long Variant06CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// The type holds a single long and no object references, so it is blittable. Its managed and
  /// unmanaged layouts match, and it can be passed to native code without field-by-field
  /// conversion.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant07Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant07BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant07Section {
      #region Fields
      private long Variant07SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant07Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant07SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant07Cell {
          #region Fields
          private long Variant07CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// In unsafe code, sizeof on this type gives 24. That matches Marshal.SizeOf, because the type is
  /// blittable and both honour Size.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant08Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant08BlockWord;

    /// <summary>
    /// The attribute order differs from the neighbouring Sections but does not affect layout.
    /// Attributes on a declaration apply the same in any order.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    [NativeCppClass]
    internal struct Variant08Section {
      #region Fields
      private long Variant08SectionWord;

      [NativeCppClass]
      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      internal struct Variant08Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant08SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant08Cell {
          #region Fields
          private long Variant08CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Another 24-byte explicit block, identical in layout to the others. Code that depends on one of
  /// them having a particular size or offset applies equally to all.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant09Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant09BlockWord;

    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    [NativeCppClass]
    internal struct Variant09Section {
      #region Fields
      private long Variant09SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant09Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant09SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant09Cell {
          #region Fields
          private long Variant09CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// UnsafeValueType sits only on the outer 24-byte Blocks here. The Sections, Segments and Cells
  /// within them carry NativeCppClass and StructLayout alone.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant10Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant10BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant10Section {
      #region Fields
      private long Variant10SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant10Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant10SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant10Cell {
          #region Fields
          private long Variant10CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// A local of this type on the stack takes 24 bytes, with the word readable at its lowest
  /// address.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant11Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant11BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant11Section {
      #region Fields
      private long Variant11SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant11Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant11SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant11Cell {
          #region Fields
          private long Variant11CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Changing Size here would change the stride of any array of this type and the offsets of
  /// anything laid out after it in native memory.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant12Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant12BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant12Section {
      #region Fields
      private long Variant12SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant12Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant12SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant12Cell {
          #region Fields
          private long Variant12CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Only offset 0 is used. Bytes 8 through 23 hold whatever the memory held when the value was
  /// filled by native code, or zero when defaulted.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant13Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant13BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant13Section {
      #region Fields
      private long Variant13SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant13Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant13SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant13Cell {
          #region Fields
          private long Variant13CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Same 24-byte explicit form. The nested Section below is sequential while its Segment is
  /// explicit, the alternation used at every level.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant14Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant14BlockWord;

    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    [NativeCppClass]
    internal struct Variant14Section {
      #region Fields
      private long Variant14SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant14Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant14SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant14Cell {
          #region Fields
          private long Variant14CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Equality through ValueType.Equals would compare a value's contents. Only the single long is a
  /// declared field here.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant15Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant15BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant15Section {
      #region Fields
      private long Variant15SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant15Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant15SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant15Cell {
          #region Fields
          private long Variant15CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Three of these placed back to back occupy 72 bytes, and the words sit at offsets 0, 24 and 48.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant16Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant16BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant16Section {
      #region Fields
      private long Variant16SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant16Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant16SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant16Cell {
          #region Fields
          private long Variant16CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// The FieldOffset of 0 is mandatory under explicit layout. Leaving it off would make the type
  /// fail to load.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant17Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant17BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant17Section {
      #region Fields
      private long Variant17SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant17Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant17SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant17Cell {
          #region Fields
          private long Variant17CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Size is counted in bytes and sets the total length of the struct, not of the field.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant18Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant18BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant18Section {
      #region Fields
      private long Variant18SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant18Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant18SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant18Cell {
          #region Fields
          private long Variant18CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Because the outer and nested types are independent, a Variant19Block value never contains a
  /// Variant19Section.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant19Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant19BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant19Section {
      #region Fields
      private long Variant19SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant19Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant19SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant19Cell {
          #region Fields
          private long Variant19CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// A nested type takes no space in its outer struct. It only scopes the inner type's name, so
  /// code refers to it as Variant20Block.Variant20Section.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant20Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant20BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant20Section {
      #region Fields
      private long Variant20SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant20Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant20SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant20Cell {
          #region Fields
          private long Variant20CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// The word at offset 0 is 8 bytes long, so offsets 8 and 16 are the next aligned slots for
  /// 8-byte data within the 24.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant21Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant21BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant21Section {
      #region Fields
      private long Variant21SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant21Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant21SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant21Cell {
          #region Fields
          private long Variant21CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Marshal.SizeOf gives 24 for this type, Cell and Segment give 16, and Section gives 24.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant22Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant22BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant22Section {
      #region Fields
      private long Variant22SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant22Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant22SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant22Cell {
          #region Fields
          private long Variant22CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Same layout as every other numbered block. A change to Size in one of them makes that block
  /// differ from the rest.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant23Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant23BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant23Section {
      #region Fields
      private long Variant23SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant23Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant23SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant23Cell {
          #region Fields
          private long Variant23CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// The block's UnsafeValueType flag does not carry over to its nested Section, which has only
  /// NativeCppClass.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant24Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant24BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant24Section {
      #region Fields
      private long Variant24SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant24Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant24SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant24Cell {
          #region Fields
          private long Variant24CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// The block spans 24 bytes: 8 bytes of long and 16 bytes of padding.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant25Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant25BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant25Section {
      #region Fields
      private long Variant25SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant25Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant25SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant25Cell {
          #region Fields
          private long Variant25CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// Explicit layout with one field behaves like sequential layout for this type, so both place the
  /// long at offset 0.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant26Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant26BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant26Section {
      #region Fields
      private long Variant26SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant26Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant26SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant26Cell {
          #region Fields
          private long Variant26CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  /// <summary>
  /// The last numbered block, with the same 24-byte explicit shape and nested chain down to a
  /// 16-byte Cell.
  /// </summary>
  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal struct Variant27Block {
    #region Fields
    [FieldOffset( 0 )] private long Variant27BlockWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal struct Variant27Section {
      #region Fields
      private long Variant27SectionWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal struct Variant27Segment {
        #region Fields
        [FieldOffset( 0 )] private long Variant27SegmentWord;

        [NativeCppClass]
        [StructLayout( LayoutKind.Sequential, Size = 16 )]
        internal struct Variant27Cell {
          #region Fields
          private long Variant27CellWord;
          #endregion
        }
        #endregion

      }
      #endregion
    }
    #endregion

  }

  [StructLayout( LayoutKind.Explicit, Size = 24 )]
  [NativeCppClass]
  [UnsafeValueType]
  internal partial struct UnionAlpha {
    #region Fields
    /// <summary>
    /// Explicit layout lets fields overlap. A second field given FieldOffset 0 would read and write
    /// these same eight bytes.
    /// </summary>
    [FieldOffset( 0 )] private long UnionAlphaWord;

    [NativeCppClass]
    [StructLayout( LayoutKind.Sequential, Size = 24 )]
    internal partial struct UnionAlphaBody {
      #region Fields
      /// <summary>
      /// UnionAlphaBody is a nested type, not a field, so it adds nothing to UnionAlpha. Its own
      /// word sits at offset 0 of its sequential layout.
      /// </summary>
      private long UnionAlphaBodyWord;

      [StructLayout( LayoutKind.Explicit, Size = 16 )]
      [NativeCppClass]
      internal partial struct UnionAlphaCore {
        #region Fields
        /// <summary>
        /// UnionAlphaCore follows the Segment pattern: explicit layout, the word at offset 0, and a
        /// size of 16 as long as its fields fit in it.
        /// </summary>
        [FieldOffset( 0 )] private long UnionAlphaCoreWord;
        #endregion
      }
      #endregion
    }
    #endregion

  }
}
