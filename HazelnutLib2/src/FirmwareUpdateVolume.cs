/*
 * Holds one firmware update block: an eight-byte target address and its own copy of the content
 * bytes.
 */
using System;
using System.Collections.Generic;

namespace HazelnutLib2
{
    public class FirmwareUpdateVolume
    {
        byte[] _address;
        byte[] _content;

        public FirmwareUpdateVolume(byte[] address, byte[] content)
        {            
            if (address == null)
            {
                address = new byte[0];
            }
            if (content == null)
            {
                content = new byte[0];
            }
            // The stored address always has eight bytes. A null or shorter input leaves it all
            // zero, and a longer one keeps only its first eight bytes.
            this._address = new byte[8];
            if (address.Length >= 8)
            {
                this._address[0] = address[0];
                this._address[1] = address[1];
                this._address[2] = address[2];
                this._address[3] = address[3];
                this._address[4] = address[4];
                this._address[5] = address[5];
                this._address[6] = address[6];
                this._address[7] = address[7];
            }
            // The content is copied, so later changes to the caller's array do not affect this
            // volume. A null content becomes an empty array.
            this._content = new byte[content.Length];
            content.CopyTo(this._content, 0);
        }

        /// <summary>
        /// Returns the stored array itself, so writing into it changes this volume.
        /// </summary>
        public byte[] TargetAddress
        {
            get { return _address; }
        }

        public byte[] Content
        {
            get { return _content; }
        }
    }
}
