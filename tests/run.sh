#!/usr/bin/env bash
# End-to-end test: starts the site with start.sh, stores its own banners (type 9, forms 90001 and 90002),
# reads the page over HTTP and checks what the page decides. Stops all that it started.
cd "$(dirname "$0")/.."
mkdir -p obj
setsid ./start.sh >obj/site.log 2>&1 &
site=$!
trap 'mysql corporatevideo -e "DELETE FROM WebBanner WHERE FormId IN (90001, 90002)" 2>/dev/null; kill -- -$site 2>/dev/null' EXIT
url='http://127.0.0.1:8080/UI/Pages/CorporateVideo.aspx?FormId='
until curl -sf "${url}0" >/dev/null; do
    kill -0 $site 2>/dev/null && [ $SECONDS -lt 300 ] || { cat obj/site.log; echo "0 passed, 1 failed"; exit 1; }
    sleep 1
done
mysql corporatevideo -e "DELETE FROM WebBanner WHERE FormId IN (90001, 90002);
    INSERT INTO WebBanner (BannerType, FormId, ImageUrl) VALUES
    (9, 90001, '/test/one.jpg'), (8, 90001, '/test/other.jpg'), (9, 90002, '/test/a.jpg'), (9, 90002, '/test/b.jpg')"
IFS= read -rd '' content <src/CorporateVideo.aspx.html
passed=0 failed=0
check() { # name, then whether the condition held
    if [ "$2" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}

# The banner strip: one banner loses the carousel, several stay in it.
page=$(curl -s "${url}90001")
[[ $page == *'Class="newSlideimg" src="/test/one.jpg"'* && $page != *other.jpg* && $page != *_demo\"* ]]
check "one banner: its image with class newSlideimg, no demo id" $?
page=$(curl -s "${url}90002")
[[ $page =~ _demo\"\>[^\>]*\<img[^\>]*/test/a.jpg[^\>]*\>[^\>]*\<img[^\>]*/test/b.jpg[^\>]*\>[[:space:]]*\</div\> && $page != *newSlideimg* ]]
check "several banners: all inside demo, none with newSlideimg" $?

# A FormId that is not a number reads as 0: no banners, no error; the content comes whole inside the master page.
page=$(curl -s -w '%{http_code}' "${url}abc")
[[ $page =~ _demo\"\>[[:space:]]*\</div\>.*200$ ]]
check "FormId not a number: status 200, empty strip" $?
[[ $page == *'<title>'*'<form '*"$content"*'</form>'* ]]
check "content whole inside the master page" $?

echo "$passed passed, $failed failed"
[ $failed = 0 ]
