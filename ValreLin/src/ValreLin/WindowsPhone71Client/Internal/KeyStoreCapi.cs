/*
 * Holds RSA public keys as XML constants in the RSAKeyValue form, which a caller loads into an RSA
 * provider. GetKeyForSize chooses a key from the byte count of the data to encrypt. Only the 2048
 * bit key is ever returned, and only for sizes up to 245 bytes; any larger size returns null. The
 * key is read through AppSettingsBase.GetOrSetDefault, so the first call stores the constant in
 * isolated storage, and later calls return whatever is stored under that setting. That stored
 * value wins over the constant.
 */
using System.Security.Cryptography;
using Framework.Wp;

namespace ValreLin.WindowsPhone71Client.Internal
{
    /// <summary>
    /// This a cross-platform shared store of public keys.
    /// </summary>
    internal class KeyStoreCapi
    {
        // Key 2048 bit
        private const string c_PublicKey2048Xml =
            "<RSAKeyValue><Modulus>xdh4RUSuwGzARDJqEQ4I2SC0LSi9/stGn/skEootI5DopBzETk5xwJY5whvC4L4p3LlhKaA0NxQLS/zc1Fpj4toiN5l+GRFa3fQEb07SeqKn8YRXoQfocNf6MieZhJZAeuGzezDqD5BMJCzzodimSod7t35o/y0st4abybmYoccOqYOzbDHtqt0QMGHwVGjJOfTOrFremfW2WTx3WFybLQbZVzsyOb/OHcNHRq2k12rU/Rn2tC8GxW1Hjeitky6ZrlhDezdFFnLpY5te7L2W/Hx6+ytnPauO+4aclDXGmD7W9E0ZVsnKglks2F3eE4BgD3vV41cA+f2DCvtS68Qb6Q==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        // Key 4096 bit
        private const string c_PublicKey4096Xml =
            "<RSAKeyValue><Modulus>pDMNDrDMY0M5hHXWnwuwpGMVCM7rogO1H/eHgedMlNazh0z4ZKBZY9KcILogVub38FTjd6Yd5HqFgn7+hplasrzAeMnGeqKXz3n0XXGemCSow2DJVtp/WVqdR2ohyBzf4ZwidgkPpsfAEf+Pk304kspibS4lRRgeLhI+6JI/ybXGHlTJ6j/IfccksG2uR98tw1hDOpnv0A0EW4rwiNZMD2WxKEH+80hJxza1jopJ7+zWbOWvqjXpFNJvjAib6BRP8UXQakT2f2UWto9C3NIc1vCu5ReehtHMhhrVpA8hzfBSD9xQEWWgMkEAXjYo3dJdxdan6OHVp5ZWzdZ7Dg4BheCJ+wNqyIOl7VWZq47xTMTBlXNy6e2zk0ZhTSpKyOWRkbr4ZEck8ggaQzIflOcFKVMeITu/TymdYc5Tiq9d/Rr6f4X52l+JLP5QSWiOjgrZj3GbaucyPaMSHq7ZhMzuZcB9AUOa8rs+dvo3KN7rzZnTMF71rGD/RfBn/WlCRj9UpXKTinSNQ1GBeqBAoQP21MJaz4uKQqMC1VwJEbnRyGdym9iJCN7+Y86nu8nNgSv8bPqRhbve/y6D0jNgsDYjraDhgnG/tgpxcbLQJYxXCJJHbHDhOgjRaW5WKye/n/xMX04RW3Og5QnKOPsZLbU2Y/f7SLD6NDZ9BtxSJFRfIuk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        // Key 8192 bit
        private const string c_PublicKey8192Xml =
            "<RSAKeyValue><Modulus>rd6mLimBC8HrqRIw7DH1PBjnjDRoNpUuiLeZD+futwZ66O3ywHZUmmSUQCKoz+flN2yp8in7uT1Cd+Lwm3dg9b6n85u9qWfeJDWJX+W+AEb4YRV/bT22vccvNQP//7DCrW+26i05vM8vbazkVdC8nMiv09nlXgM+CkzpmVkiJKLuecd9uKa3T7B5TzxrPbPtn0OGvhA+oT/TlwFoJk3nc7gh2fXnz/50kjFeBIuvawUXalVX4xb/f8GttuEyFl0HxtiJOYxe4Fc1RHg0XC+xvD4YMXkGT/c867TR356Jf/D3ShG6Yz2maYVgb7OmQ8k6TCudIPH+bAa7t1uhsqS2QArQXSbNw5TC+6r9zAtid5/QyWIiOyG111OyAhUYwa+hvqom5J6iJsXkDrFpIl+MG91ylsjydM5CJZveBMwS6DZZXziwQSVojXgAu9SlsKq0vxkCo9xR0+7nFWKJc4FOi5ko2YxYvfk80ubV2vrGkjBie3JeaSCuiXEO1k++PDnSrp3jKIxgkSU6Zas/rhaKRSmmpX4OG4Rtp9+11RM2I5UEd0tn1Xe/ns5nn+wWSej7PCOqMHkpaHmQfs94HfeolJ4mJn3fcd/6uRQytfoOzePWaDTb9vmxwX3rqFKvpKa86aefyP86bWvrtlXurwg2rAyReucMDoAmdwfqNXb62CQVcW9PEoRfgApZmhcwqKqZ6xoeT3LEpRkiRMgirKPGFTp3xxys+h3Q8YNozgx9fCpHApa4jX0ECd0kD7VU/L/rENDWyjpETBW8dME+bVKgHsoGaCGc90IcuZVurn5KrV+bOHMnO7pOqeYwz9C4JVUFgkMcAJV+sUNDQcYD1tuADuj8HTytuNSSE2B2YW5b3G5SnGeh9N/tEJxymnXWsQdvHdih/Ideme4rUqEVKvhXETjwB9l23qS7XC2+ucVCoZlvvVXI2UVoN/p1ZAWdFRZ8O/tLYS8luTeMLtQ0Tr6Rr+6uMrAG2dMGN64Krq4HJfyjPYUU3QWaE4LxqEYeePrJU5CcnaNi0H6FIkNJDVbbE6HVhFQmYqbuUo9iniP3+3amXbmbVHNPgvlY6nlOXWapYf/HFlqEMPt6yhaGalt5KZgKa7bfWERDpqPrIFd5qEsrMONlglYKkUEmaKbxkoluSIiUMC52+9/g1DlDfw2vxooC6JqBxO8yIdfHz4ZV71OC2f98Eb3mgKCozhEQhTjK9Babt7L2HSpkpusXpwuVXrdJDfGGo9ZKiBH4A+E7Q8YxLMbyOdNZqT1MjdJ8Hv0+XdQ/y+uUWNusexNGPYqSuxCGKVBPi+KkYcD0jDy1AaKAKMJLQCmje7KTi90+CrKhYpLU9JK3T5yo10YLoyMWvw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        // Key 16384 bit
        private const string c_PublicKey16384Xml =
            "<RSAKeyValue><Modulus>teVOl3p3mzrupPcYxVt8rgPnhA6KuM5key8nq4+x+t59zPIIzLdEFSxdnMzlbLKx64vbASOIFohQglz/geYuwMYrrwWnI/Ocwr0mrsY17Snn5BE2lPs8JSYp7M4QnSrnfXpfFKhv7cBHv3ZEjLFXyCFtDOrcYKF2FUkmVFbd9W1iILbdCaJsavkpcacO7IFE2w67GqKp9s7bYIPm7KlSfYS3tIl022Z71LeRv2NOuR3Ex3Rdyp4EBX1D8DQQ3ftKk5qoAW7e6nnRjhVchdxDdD6viUP9UQJq1ArgKUw3C5I7DjSqU5YkW2kaMx3Owv1OPL3m6g2VkZKc2ZH8czO367fpRTbl4pyJxmpfZcPy7RhUqxKw+rnpKFvrYelNy57iM3h88tzJPi9nqJSBGiwZB+LKTM6L35miDb7/l9QFzzlHYpNz1vc2D+ftgLJ1F7WAQL2P1uxzI3wkTCrosG4S6orgKTmhvWLc5PTjW4DC/eF6ZPqdPPjTPXmt/2RzDE1HEmrNmkxBQjbhQuCtnhps6QJ2s0A7dESg4lctzJcJTZBU+eormR4RMsedeAvhbwk8B0gvf2CMLRAcFfsRUEhjHGjzd83ZbvvL1IvGdYBzd7+xH1QykvKTh0pNN+MlH29D23xCRAzR1kafg36am42UWEdAjcjewqQcCEGferKH7xPmOQdz78NGuWLKQFMPOXa+zznBjeUAXCmVxIw+jy3NQYOeZYI/85fSd3BIa+t7w4TiSv0N/pFWiPjo3sid3qm84M/N+whLqebnPE/tFsMVGBSRCuVpoN8j3St1pha1xXgsbq2zmkNDrC+5w7GwaFhruKpazItgSMrboPoAfQNV9Yt5rp9hPj5Hq8xfTGgGcMoYgD8MRP0Cy90VEUWKf8sYTMbsFSVmyVFhOsWGNk+MBMPAZi2N8CHIqNY34ur83sSIWs4Y/dqqpFm2EVH9/nuBK/OaqwY3ArDkAf0kXVR9v6+igeOTiqk1GOY9dijo8Qa3JWIp8Ofmj50pw4Rh1374eatRU4EZ+x02uMQVGIBIuRB370pmjdexJyUqitNq7SQul+gKiqlDc7ghUfPd5fJLmqMox1tIaGw9B3Wbfrg1cyYg2U3OiWbiBbR9fEkucjlz9zcUpxpJ5Qz68AbHetatLzoDBELn/hvSacLcP6utatDeGv0yqUFakisUAMQk9KPuyKOy7iVgRRCZWuJvDB8ZIW8rMZ0pnGBIUO88XguoGt1QXJApSwlcYhPYDFcBtXTVmGYSa45UmeLqXmD19yaJEYIOnD3IvkOD3HiAtTmeBpYc+YskGyAoGTCl/Y+FLfbBR/gczM373oVFZrc7m8K/TxfnkYIA0R2L7BDw8R7HqspXqmW4r3KiJhOusgKqWLduEkGDttIMNKQPvfmGSgurMhdwouKQQiTyy5CT1SvltVN3yFGFtj0Rws51AR1WmK3Tz9QiERkc4oXxIPDz6VuGQsRRyP6etQJRQfm5vdy9KzEUfL6SM7l3/5dus5icX2SNxaF/SReu0f/S7GkwuKbu7nBgdMsTYej68n8DYmTd5iuU+CxP6l89KffmFfymxjqzexxKigAtFiI8C2w/NrQ1XG4YBL8MzsSepL8iZ78EqrX2OPXnMSRCN3MiseIJ8Qcqiu+rPo7mUWyRgjr/TgcdHndxU9mfjg926zwi5EJjO8DJ6G4acUIRb9GDeoxqB5u3TsaqCdSs5J0Kz/MnMn2EyVWHaPWZoF0YW3fBNYMy/RaDvbz2bR8waDOtBztJXuTYxXWwHg17Rnm2EyKT7+GCBOU7NiTO81IMIwBs45tuDh8peooRuwWlJ+oDLV/flIgP2sQPyWo9DTUycPOh4sh/5IvdcS/wU/MC0WGfu+wJoIUVcKEtxwjvbsMXPTMGdMwwStlggxkLCCj5rliwnkY3AqJAfIvzBdwUwDr0Xicz445CfqLBi0uj3zeLdeqTodZ/z+usNs02CX3XBeS4RcT1Z8fJA6H78UDPQS8yfHrxx8Hd0wBBg1tbjBhXO7ZmpMuv3dfokdyb6Kod/EJhe74S0EuM63SvYQjLHiVaHrSRP1Yq5Kcr1sztF6jegS/1NwvwVL8F8H1ciPgClpN4lHARol56J6vGCnT0a3ON14iaXKNP7LrGiGtFvwfDORgdmIKvoED1qGLNcCso4ihmGy0kfrBXeNjoKWZA8Ug+HwWnWr7T62crnJ/lXts+2VoE4gChQ60wKG+098XoAl48KzTY0xV3xhwpMU6r+63Pg5cq6txqP/qI3SnWHc7h8aNMwwZU/HgXciZcmN6lec+VjkK2BMNlB5dUuNP8fR2JOSpKs4gH8UMx6153T6M2ku8eVw9EdzMJH1Lk7dpKLVLb9+UKeHYKLTNUHPhjNcjfxXe+UMb/7QYS9cphsYBf4SaPkMAknsjAIs6kJ5OrFxhbelVbGRXQVrYUD4zm8XT+z5B1YhjWCnlSmsmItCNJ4BXggw5etSinjv0wNS8rUgbHlvPvkrobXtro/6eqq3nOUgxQkyMi2apcUwDJlG6EeK9NtZxiJByTJ8T3jshOPxSk0hXihHlaY1Noa7mKxfYCd6kbkOMQC8ze6ZX8yhsJxuFJPqW/D3hpNxyCKMkDsTuqlpYPqwQz3Sa+MC7kwJEJY5djTtJeJVAhuDexqsCNRPYWvG5sAGFjrdlJmStZ5e7gy70henAltRKp4jMgXQJw9rzopgv1GxKY+QSeJHIaC7ipA0k=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// Gets an RSA public key XML string which can be loaded into an RSA provider at runtime.
        /// Returns null if no key fits the given data size.
        /// </summary>
        public static string GetKeyForSize(int a_Size)
        {
            // Data of up to 245 bytes fits into one block of the 2048 bit key.
            if (a_Size <= 245)
            {
                // A 2048 bit modulus is 256 bytes, and 245 is that less the 11-byte overhead of
                // PKCS#1 v1.5 padding. So a size of 245 (and also 0 or a negative size) returns
                // this key, while 246 falls through to null. QualifyKey changes the
                // "ServicePublicKey" setting name only when default(VersionDependency) is
                // AppVersion or CurrentAssemblyAndAppVersion. GetOrSetDefault stores the 2048 bit
                // constant on the first call. After that, a changed constant is not seen while the
                // old setting exists. If reading or casting the setting throws, the constant is
                // returned instead.
                return AppSettingsBase.GetOrSetDefault<string>("ServicePublicKey", c_PublicKey2048Xml, default(VersionDependency));
            }
            // Data too large

            return null;
        }
    }
}
