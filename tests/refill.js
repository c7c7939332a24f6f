// Picks "Main 3" in row 1 in headless Chromium and prints row 1's one sub option once the page has refilled it.
const { chromium } = require('playwright-core');
(async () => {
  const browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox'] });
  const page = await browser.newPage();
  await page.goto('http://127.0.0.1:8080/');
  await page.selectOption('#Main1', '3');
  await page.waitForFunction(() => document.getElementById('Sub1').options.length == 1, null, { timeout: 10000 });
  console.log(await page.$eval('#Sub1', sub => sub.options[0].value + ' ' + sub.options[0].text));
  await browser.close();
})();
